namespace Daldatec.Engine {
    using System;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using Marshal=Daldatec.Internal.Engine.EngineMarshal;
    using Debug=Daldatec.Internal.Engine.EngineDebug;
    using MarshalRep=Daldatec.Internal.Engine.EngineMarshalRep;
    
    [Daldatec.Internal.Engine.Engine]
    public partial class Crs : EngineObject {
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IntPtr rep_;
        
        
        
        /// <summary>
        /// A zero native pointer returns null. Otherwise a new Crs wraps it; its data lives in
        /// the engine.
        /// </summary>
        internal static EngineObject /* Crs */ create(IntPtr ptr) {
            unsafe {
                if (ptr == IntPtr.Zero) {
                    return null;
                }
                CamCrs* p = ((CamCrs*)ptr.ToPointer());
                var o = new Crs(EngineObject.EngineObjectConstructor.Internal);
                IntPtr p_ = new IntPtr(p);
                o.init(p_);
                return o;
            }
        }
        
        protected Crs(EngineObject.EngineObjectConstructor nc) : 
                base(nc) {
        }
        
        /// <summary>
        /// EngineObject is initialised with the same address before rep_ stores it.
        /// </summary>
        protected void init(IntPtr rep) {
            unsafe {
                IntPtr base_rep_ = new IntPtr(rep.ToPointer());
                base.init(base_rep_);
                rep_ = rep;
            }
        }
        
        /// <summary>
        /// init_Class runs once for the type before first use.
        /// </summary>
        static Crs() {
            init_Class();
        }
        
        /// <summary>
        /// Registers create with EngineMarshal, so native objects become wrappers of this class.
        /// </summary>
        private static void init_Class() {
            Marshal.Register(typeof(Crs), create);
        }
    }
}
