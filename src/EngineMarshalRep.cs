namespace Daldatec.Internal.Engine {
    using System;
    using Daldatec.Engine;
    
    /// <summary>
    /// Gives the native address of a wrapper that is handed to the engine.
    /// </summary>
    internal static class EngineMarshalRep {
        
        /// <summary>
        /// Zero for null.
        /// </summary>
        internal static IntPtr GetRep(EngineObject o) {
            return o == null ? IntPtr.Zero : o.Rep;
        }
    }
}
