namespace Daldatec.Engine {
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using Marshal=Daldatec.Internal.Engine.EngineMarshal;
    using Debug=Daldatec.Internal.Engine.EngineDebug;
    using MarshalRep=Daldatec.Internal.Engine.EngineMarshalRep;
    
    ///  <summary>
    /// <para>The RPF data set implements data access to files in the CADRG and CIB format.</para>
    /// <list type='table' >
    /// <item>
    /// <term> <strong> Inheritance </strong> </term>
    /// <description> Object → EngineObject → DataSet → <strong> RpfDataSet </strong> </description>
    /// </item>
    /// </list>
    ///  </summary>
    [Daldatec.Internal.Engine.Engine]
    public partial class RpfDataSet : DataSet, IRasterDataSet {
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IntPtr rep_;
        
        
        
        /// <summary>
        /// The native type here is CamRpf, not a name ending in DataSet. A zero pointer returns
        /// null. Otherwise a new RpfDataSet is built through the internal constructor.
        /// </summary>
        internal static EngineObject /* RpfDataSet */ create(IntPtr ptr) {
            unsafe {
                if (ptr == IntPtr.Zero) {
                    return null;
                }
                CamRpf* p = ((CamRpf*)ptr.ToPointer());
                var o = new RpfDataSet(EngineObject.EngineObjectConstructor.Internal);
                IntPtr p_ = new IntPtr(p);
                o.init(p_);
                return o;
            }
        }
        
        protected RpfDataSet(EngineObject.EngineObjectConstructor nc) : 
                base(nc) {
        }
        
        /// <summary>
        /// Passes the unchanged address to the DataSet base first, then caches it in rep_. Both
        /// refer to one native object.
        /// </summary>
        protected void init(IntPtr rep) {
            unsafe {
                IntPtr base_rep_ = new IntPtr(rep.ToPointer());
                base.init(base_rep_);
                rep_ = rep;
            }
        }
        
        /// <summary>
        /// init_Class runs once for RpfDataSet, before any member is touched.
        /// </summary>
        static RpfDataSet() {
            init_Class();
        }
        
        /// <summary>
        /// Registers create with EngineMarshal, so native objects become wrappers of this class.
        /// </summary>
        private static void init_Class() {
            Marshal.Register(typeof(RpfDataSet), create);
        }
    }
}
