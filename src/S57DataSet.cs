/*
 * Wraps a native object as an S57DataSet, a MultiFileDataSet. The static constructor registers
 * create with EngineMarshal; create maps a non-zero native address to a new wrapper, and init
 * gives that address to the MultiFileDataSet part before recording it in rep_.
 */
namespace Daldatec.Engine {
    using System;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using Marshal=Daldatec.Internal.Engine.EngineMarshal;
    using Debug=Daldatec.Internal.Engine.EngineDebug;
    using MarshalRep=Daldatec.Internal.Engine.EngineMarshalRep;
    
    [Daldatec.Internal.Engine.Engine]
    public partial class S57DataSet : MultiFileDataSet {
        
        /// <summary>
        /// Native address of the object, matching the base class's.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IntPtr rep_;
        
        
        
        internal static EngineObject /* S57DataSet */ create(IntPtr ptr) {
            unsafe {
                // A zero address is returned as null.
                if (ptr == IntPtr.Zero) {
                    return null;
                }
                CamS57DataSet* p = ((CamS57DataSet*)ptr.ToPointer());
                var o = new S57DataSet(EngineObject.EngineObjectConstructor.Internal);
                IntPtr p_ = new IntPtr(p);
                // Without this call the wrapper would carry no native address.
                o.init(p_);
                return o;
            }
        }
        
        protected S57DataSet(EngineObject.EngineObjectConstructor nc) : 
                base(nc) {
        }
        
        protected void init(IntPtr rep) {
            unsafe {
                IntPtr base_rep_ = new IntPtr(rep.ToPointer());
                base.init(base_rep_);
                rep_ = rep;
            }
        }
        
        static S57DataSet() {
            init_Class();
        }
        
        /// <summary>
        /// Registers create with EngineMarshal, so native objects become wrappers of this class.
        /// </summary>
        private static void init_Class() {
            Marshal.Register(typeof(S57DataSet), create);
        }
    }
}
