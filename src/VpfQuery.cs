/*
 * Wraps a native object as a VpfQuery. After the static constructor has registered create with
 * EngineMarshal, create can map a non-zero native address to a new wrapper, whose init passes the
 * address to Query and then stores it in rep_.
 */
namespace Daldatec.Engine {
    using System;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using Marshal=Daldatec.Internal.Engine.EngineMarshal;
    using Debug=Daldatec.Internal.Engine.EngineDebug;
    using MarshalRep=Daldatec.Internal.Engine.EngineMarshalRep;
    
    [Daldatec.Internal.Engine.Engine]
    public partial class VpfQuery : Query {
        
        /// <summary>
        /// Native address of the query, shared with the Query part.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IntPtr rep_;
        
        
        
        internal static EngineObject /* VpfQuery */ create(IntPtr ptr) {
            unsafe {
                // Zero returns null instead of a wrapper.
                if (ptr == IntPtr.Zero) {
                    return null;
                }
                CamVpfQuery* p = ((CamVpfQuery*)ptr.ToPointer());
                var o = new VpfQuery(EngineObject.EngineObjectConstructor.Internal);
                IntPtr p_ = new IntPtr(p);
                o.init(p_);
                // The wrapper comes back fully set, with both the base and rep_ holding the
                // address.
                return o;
            }
        }
        
        protected VpfQuery(EngineObject.EngineObjectConstructor nc) : 
                base(nc) {
        }
        
        protected void init(IntPtr rep) {
            unsafe {
                IntPtr base_rep_ = new IntPtr(rep.ToPointer());
                base.init(base_rep_);
                rep_ = rep;
            }
        }
        
        static VpfQuery() {
            init_Class();
        }
        
        /// <summary>
        /// Registers create with EngineMarshal, so native objects become wrappers of this class.
        /// </summary>
        private static void init_Class() {
            Marshal.Register(typeof(VpfQuery), create);
        }
    }
}
