/*
 * Gives a native engine object a MapPackageQuery wrapper. The static constructor registers create
 * with EngineMarshal once, before the class's first use; create then maps a non-zero address to a
 * new wrapper, whose init passes the address down to Query and stores it in rep_.
 */
namespace Daldatec.Engine {
    using System;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using Marshal=Daldatec.Internal.Engine.EngineMarshal;
    using Debug=Daldatec.Internal.Engine.EngineDebug;
    using MarshalRep=Daldatec.Internal.Engine.EngineMarshalRep;
    
    [Daldatec.Internal.Engine.Engine]
    public partial class MapPackageQuery : Query {
        
        /// <summary>
        /// Same native address that the Query part received in init.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IntPtr rep_;
        
        
        
        internal static EngineObject /* MapPackageQuery */ create(IntPtr ptr) {
            unsafe {
                // Zero means no native object, so the result is null.
                if (ptr == IntPtr.Zero) {
                    return null;
                }
                CamMapPackageQuery* p = ((CamMapPackageQuery*)ptr.ToPointer());
                var o = new MapPackageQuery(EngineObject.EngineObjectConstructor.Internal);
                IntPtr p_ = new IntPtr(p);
                o.init(p_);
                return o;
            }
        }
        
        protected MapPackageQuery(EngineObject.EngineObjectConstructor nc) : 
                base(nc) {
        }
        
        protected void init(IntPtr rep) {
            unsafe {
                // The base is initialised first with the same address, then rep_ is set.
                IntPtr base_rep_ = new IntPtr(rep.ToPointer());
                base.init(base_rep_);
                rep_ = rep;
            }
        }
        
        static MapPackageQuery() {
            init_Class();
        }
        
        /// <summary>
        /// Registers create with EngineMarshal, so native objects become wrappers of this class.
        /// </summary>
        private static void init_Class() {
            Marshal.Register(typeof(MapPackageQuery), create);
        }
    }
}
