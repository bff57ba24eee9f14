/*
 * Wraps a native object as a VpfDataSet, a MultiFileDataSet implementing IReadAttributes. create
 * turns a non-zero native address into a wrapper, init gives the address to the base and keeps it
 * in rep_, and the static constructor registers create with EngineMarshal before first use.
 */
namespace Daldatec.Engine {
    using System;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using Marshal=Daldatec.Internal.Engine.EngineMarshal;
    using Debug=Daldatec.Internal.Engine.EngineDebug;
    using MarshalRep=Daldatec.Internal.Engine.EngineMarshalRep;
    
    [Daldatec.Internal.Engine.Engine]
    public partial class VpfDataSet : MultiFileDataSet, IReadAttributes {
        
        /// <summary>
        /// Native address of the data set, the same one the MultiFileDataSet part holds.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IntPtr rep_;
        
        
        
        internal static EngineObject /* VpfDataSet */ create(IntPtr ptr) {
            unsafe {
                // A zero address returns null.
                if (ptr == IntPtr.Zero) {
                    return null;
                }
                CamVpfDataSet* p = ((CamVpfDataSet*)ptr.ToPointer());
                var o = new VpfDataSet(EngineObject.EngineObjectConstructor.Internal);
                IntPtr p_ = new IntPtr(p);
                o.init(p_);
                return o;
            }
        }
        
        protected VpfDataSet(EngineObject.EngineObjectConstructor nc) : 
                base(nc) {
        }
        
        protected void init(IntPtr rep) {
            unsafe {
                // The base is initialised before rep_ is assigned.
                IntPtr base_rep_ = new IntPtr(rep.ToPointer());
                base.init(base_rep_);
                rep_ = rep;
            }
        }
        
        static VpfDataSet() {
            init_Class();
        }
        
        /// <summary>
        /// Registers create with EngineMarshal, so native objects become wrappers of this class.
        /// </summary>
        private static void init_Class() {
            Marshal.Register(typeof(VpfDataSet), create);
        }
    }
}
