// Stand-in for the native Daldatec engine: the runtime functions that Module1's helpers call.
// Each does its work on memory as the engine does: a counted object keeps its reference count
// at offset 0 and is destroyed by its last release; addresses sit in 4-byte slots.
using System;
using System.Runtime.InteropServices;
using System.Threading;

internal partial class Module1
{
    internal static unsafe void delete(void* _Ptr)
    {
        NativeMemory.Free(_Ptr);
    }

    /// <summary>
    /// Copies _Count bytes; the ranges may overlap. Returns 0, as on success.
    /// </summary>
    internal static unsafe int memmove_s(void* _Dst, uint _DstSize, void* _Src, uint _Count)
    {
        Buffer.MemoryCopy(_Src, _Dst, _DstSize, _Count);
        return 0;
    }

    /// <summary>
    /// Allocates storage for _Count 8-byte strings.
    /// </summary>
    internal static unsafe CamString* bxw(std.kl* _Al, uint _Count)
    {
        return (CamString*)NativeMemory.Alloc(_Count, 8);
    }

    /// <summary>
    /// Allocates storage for _Count 8-byte elements.
    /// </summary>
    internal static unsafe std.ex* bqz(std.ez* _Al, uint _Count)
    {
        return (std.ex*)NativeMemory.Alloc(_Count, 8);
    }

    /// <summary>
    /// The error of a vector asked for more elements than it can hold.
    /// </summary>
    internal static void bxt()
    {
        throw new SEHException("vector<T> too long");
    }

    internal static void bqy()
    {
        bxt();
    }

    /// <summary>
    /// Adds a reference to a counted object.
    /// </summary>
    internal static unsafe void cry(CamRefCnt* _Ptr)
    {
        Interlocked.Increment(ref *(int*)_Ptr);
    }

    /// <summary>
    /// Releases a reference; the last one destroys the object.
    /// </summary>
    internal static unsafe void ctq(CamRefCnt* _Ptr)
    {
        if (Interlocked.Decrement(ref *(int*)_Ptr) == 0)
        {
            Destroy(_Ptr);
        }
    }

    /// <summary>
    /// Destroys a string: its counted buffer, if it has one, loses a reference.
    /// </summary>
    internal static unsafe void csc(CamString* _This)
    {
        uint buffer = *(uint*)_This;
        if (buffer != 0)
        {
            ctr(buffer);
        }
    }

    /// <summary>
    /// Copy-constructs a string: both slots, and one more reference on a counted buffer.
    /// </summary>
    internal static unsafe void ctf(CamString* _This, CamString* _Right)
    {
        int buffer = *(int*)_Right;
        *(int*)_This = buffer;
        *((int*)_This + 1) = *((int*)_Right + 1);
        if (buffer != 0)
        {
            cry((CamRefCnt*)buffer);
        }
    }

    /// <summary>
    /// Assigns a string: the old value is destroyed and the new one copied, unless both are one.
    /// </summary>
    internal static unsafe void cts(CamString* _This, CamString* _Right)
    {
        if (_This != _Right)
        {
            csc(_This);
            ctf(_This, _Right);
        }
    }

    /// <summary>
    /// Releases a counted string buffer given by its address.
    /// </summary>
    internal static unsafe void ctr(uint _Rep)
    {
        ctq((CamRefCnt*)_Rep);
    }

    /// <summary>
    /// The text of a string.
    /// </summary>
    internal static unsafe sbyte* crx(std.f* _This)
    {
        return (sbyte*)*(int*)_This;
    }

    /// <summary>
    /// Destroys an engine exception: its message string at offset 12.
    /// </summary>
    internal static unsafe void csb(CamException* _This)
    {
        csc((CamString*)((nint)_This + 12));
    }
}
