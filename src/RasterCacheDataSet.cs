namespace Daldatec.Engine {
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using Marshal=Daldatec.Internal.Engine.EngineMarshal;
    using Debug=Daldatec.Internal.Engine.EngineDebug;
    using MarshalRep=Daldatec.Internal.Engine.EngineMarshalRep;
    
    ///  <summary>
    /// <para>The RasterCache data set implements data access to files in the raster-based format used in the engine cache file.</para>
    /// <list type='table' >
    /// <item>
    /// <term> <strong> Inheritance </strong> </term>
    /// <description> Object → EngineObject → DataSet → <strong> RasterCacheDataSet </strong> </description>
    /// </item>
    /// </list>
    ///  </summary>
    [Daldatec.Internal.Engine.Engine]
    public partial class RasterCacheDataSet : DataSet, IRasterDataSet {
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IntPtr rep_;
        
        
        
        /// <summary>
        /// Wraps a native raster cache pointer. A zero pointer returns null instead of throwing, so
        /// a failed native lookup shows up as a null result. Every non-zero pointer produces a new
        /// wrapper.
        /// </summary>
        internal static EngineObject /* RasterCacheDataSet */ create(IntPtr ptr) {
            unsafe {
                if (ptr == IntPtr.Zero) {
                    return null;
                }
                CamRasterCacheDataSet* p = ((CamRasterCacheDataSet*)ptr.ToPointer());
                var o = new RasterCacheDataSet(EngineObject.EngineObjectConstructor.Internal);
                IntPtr p_ = new IntPtr(p);
                o.init(p_);
                return o;
            }
        }
        
        protected RasterCacheDataSet(EngineObject.EngineObjectConstructor nc) : 
                base(nc) {
        }
        
        /// <summary>
        /// Base init must receive the same address first, because the base class is set up through
        /// DataSet and not through MultiFileDataSet like the file-set wrappers. rep_ is assigned
        /// afterwards.
        /// </summary>
        protected void init(IntPtr rep) {
            unsafe {
                IntPtr base_rep_ = new IntPtr(rep.ToPointer());
                base.init(base_rep_);
                rep_ = rep;
            }
        }
        
        /// <summary>
        /// init_Class runs once for the type, before the first access.
        /// </summary>
        static RasterCacheDataSet() {
            init_Class();
        }
        
        /// <summary>
        /// Registers create with EngineMarshal, so native objects become wrappers of this class.
        /// </summary>
        private static void init_Class() {
            Marshal.Register(typeof(RasterCacheDataSet), create);
        }
    }
}
