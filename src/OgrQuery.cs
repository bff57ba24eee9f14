/*
 * Wraps a native object as an OgrQuery. Once the static constructor has registered create with
 * EngineMarshal, create can turn a non-zero native address into a wrapper whose init passes the
 * address to Query and then keeps it in rep_.
 */
namespace Daldatec.Engine {
    using System;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using Marshal=Daldatec.Internal.Engine.EngineMarshal;
    using Debug=Daldatec.Internal.Engine.EngineDebug;
    using MarshalRep=Daldatec.Internal.Engine.EngineMarshalRep;
    
    [Daldatec.Internal.Engine.Engine]
    public partial class OgrQuery : Query {
        
        /// <summary>
        /// Native address shared with the Query part of this wrapper.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IntPtr rep_;
        
        
        
        internal static EngineObject /* OgrQuery */ create(IntPtr ptr) {
            unsafe {
                // Zero maps to null.
                if (ptr == IntPtr.Zero) {
                    return null;
                }
                CamOgrQuery* p = ((CamOgrQuery*)ptr.ToPointer());
                var o = new OgrQuery(EngineObject.EngineObjectConstructor.Internal);
                IntPtr p_ = new IntPtr(p);
                o.init(p_);
                return o;
            }
        }
        
        protected OgrQuery(EngineObject.EngineObjectConstructor nc) : 
                base(nc) {
        }
        
        protected void init(IntPtr rep) {
            unsafe {
                // Query is set up with the address before rep_ is, so the base state exists first.
                IntPtr base_rep_ = new IntPtr(rep.ToPointer());
                base.init(base_rep_);
                rep_ = rep;
            }
        }
        
        static OgrQuery() {
            init_Class();
        }
        
        /// <summary>
        /// Registers create with EngineMarshal, so native objects become wrappers of this class.
        /// </summary>
        private static void init_Class() {
            Marshal.Register(typeof(OgrQuery), create);
        }
    }
}
