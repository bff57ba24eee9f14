/*
 * Uses reflection to check that every concrete `EngineObject` subclass is built by the non-public
 * `EngineMarshal.ToEngineObject`, takes one native reference, and gives it back exactly once on
 * `Dispose`.
 */
using System;
using System.Linq;
using Daldatec.Engine;
using Daldatec.Internal.Engine;
using Xunit;

public class WrapperTests
{
    private static unsafe int RefCount(IntPtr ptr)
    {
        // Reads the first int at the native object's address, which these tests treat as its
        // reference count.
        return *(int*)ptr;
    }

    [Fact]
    public unsafe void EveryWrapperClassWrapsANativeObjectAndGivesItsReferenceBackOnce()
    {
        Type[] wrappers = typeof(EngineObject).Assembly.GetTypes()
            .Where(t => t.IsSubclassOf(typeof(EngineObject)) && !t.IsAbstract).ToArray();
        // This count is fixed, so adding or removing a wrapper class fails the test until the
        // number is updated.
        Assert.Equal(23, wrappers.Length);
        foreach (Type type in wrappers)
        {
            var toEngineObject = typeof(EngineMarshal).GetMethod("ToEngineObject", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).MakeGenericMethod(type);
            IntPtr ptr = Module1.CreateObject();
            var o = (EngineObject)toEngineObject.Invoke(null, new object[] { ptr });
            Assert.IsType(type, o);
            // A count of 2 means one reference from creation and one held by the wrapper.
            Assert.Equal(2, RefCount(ptr));
            Assert.False(o.IsDisposed);
            o.Dispose();
            Assert.True(o.IsDisposed);
            Assert.Equal(1, RefCount(ptr));
            // A second `Dispose` does nothing, leaving the count at 1.
            o.Dispose();
            Assert.Equal(1, RefCount(ptr));
            // A zero pointer yields `null` instead of a wrapper.
            Assert.Null(toEngineObject.Invoke(null, new object[] { IntPtr.Zero }));
            Module1.ctq((CamRefCnt*)ptr);
        }
    }
}
