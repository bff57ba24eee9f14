namespace Daldatec.Internal.Engine {
    using System;
    using System.Collections.Concurrent;
    using System.Runtime.CompilerServices;
    using Daldatec.Engine;
    
    /// <summary>
    /// Makes native objects into their wrappers. Each wrapper class registers its create from
    /// init_Class, which its static constructor runs.
    /// </summary>
    internal static class EngineMarshal {
        
        private static readonly ConcurrentDictionary<Type, Func<IntPtr, EngineObject>> creates_ =
            new ConcurrentDictionary<Type, Func<IntPtr, EngineObject>>();
        
        internal static void Register(Type type, Func<IntPtr, EngineObject> create) {
            creates_[type] = create;
        }
        
        /// <summary>
        /// Runs T's static constructor, so that T is registered, then wraps ptr with T's create:
        /// a zero address gives null, any other a new T holding one reference.
        /// </summary>
        internal static T ToEngineObject<T>(IntPtr ptr) where T : EngineObject {
            RuntimeHelpers.RunClassConstructor(typeof(T).TypeHandle);
            return (T)creates_[typeof(T)](ptr);
        }
    }
}
