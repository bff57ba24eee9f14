/*
 * Wraps a native object as an RpfQuery: create makes the wrapper from a non-zero address and calls
 * init, init hands that address to Query and keeps it in rep_, and the static constructor
 * registers create with EngineMarshal before the class is first used.
 */
namespace Daldatec.Engine {
    using System;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using Marshal=Daldatec.Internal.Engine.EngineMarshal;
    using Debug=Daldatec.Internal.Engine.EngineDebug;
    using MarshalRep=Daldatec.Internal.Engine.EngineMarshalRep;
    
    [Daldatec.Internal.Engine.Engine]
    public partial class RpfQuery : Query {
        
        /// <summary>
        /// Native address of this query, the same one Query received.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IntPtr rep_;
        
        
        
        internal static EngineObject /* RpfQuery */ create(IntPtr ptr) {
            unsafe {
                // A zero native address maps to null.
                if (ptr == IntPtr.Zero) {
                    return null;
                }
                CamRpfQuery* p = ((CamRpfQuery*)ptr.ToPointer());
                var o = new RpfQuery(EngineObject.EngineObjectConstructor.Internal);
                IntPtr p_ = new IntPtr(p);
                o.init(p_);
                return o;
            }
        }
        
        protected RpfQuery(EngineObject.EngineObjectConstructor nc) : 
                base(nc) {
        }
        
        protected void init(IntPtr rep) {
            unsafe {
                IntPtr base_rep_ = new IntPtr(rep.ToPointer());
                // Base first, then rep_, so Query holds the address before this class does.
                base.init(base_rep_);
                rep_ = rep;
            }
        }
        
        static RpfQuery() {
            init_Class();
        }
        
        /// <summary>
        /// Registers create with EngineMarshal, so native objects become wrappers of this class.
        /// </summary>
        private static void init_Class() {
            Marshal.Register(typeof(RpfQuery), create);
        }
    }
}
