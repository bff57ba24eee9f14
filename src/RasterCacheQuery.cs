/*
 * Wraps a native object as a RasterCacheQuery. Registration of create with EngineMarshal happens
 * in the static constructor; create then makes a wrapper from a non-zero native address, and init
 * passes the address to Query before saving it in rep_.
 */
namespace Daldatec.Engine {
    using System;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using Marshal=Daldatec.Internal.Engine.EngineMarshal;
    using Debug=Daldatec.Internal.Engine.EngineDebug;
    using MarshalRep=Daldatec.Internal.Engine.EngineMarshalRep;
    
    [Daldatec.Internal.Engine.Engine]
    public partial class RasterCacheQuery : Query {
        
        /// <summary>
        /// Native address of the wrapped object, also held by the Query part.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IntPtr rep_;
        
        
        
        internal static EngineObject /* RasterCacheQuery */ create(IntPtr ptr) {
            unsafe {
                // Zero is answered with null, not a wrapper.
                if (ptr == IntPtr.Zero) {
                    return null;
                }
                CamRasterCacheQuery* p = ((CamRasterCacheQuery*)ptr.ToPointer());
                var o = new RasterCacheQuery(EngineObject.EngineObjectConstructor.Internal);
                IntPtr p_ = new IntPtr(p);
                o.init(p_);
                return o;
            }
        }
        
        protected RasterCacheQuery(EngineObject.EngineObjectConstructor nc) : 
                base(nc) {
        }
        
        protected void init(IntPtr rep) {
            unsafe {
                IntPtr base_rep_ = new IntPtr(rep.ToPointer());
                base.init(base_rep_);
                rep_ = rep;
            }
        }
        
        /// <summary>
        /// Runs once before the class's first use, which is when create gets registered.
        /// </summary>
        static RasterCacheQuery() {
            init_Class();
        }
        
        /// <summary>
        /// Registers create with EngineMarshal, so native objects become wrappers of this class.
        /// </summary>
        private static void init_Class() {
            Marshal.Register(typeof(RasterCacheQuery), create);
        }
    }
}
