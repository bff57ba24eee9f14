/*
 * Wraps a native engine object as a MapPackageDataSet. create turns a native address into a
 * wrapper through the internal constructor and init, init gives the address to FileDataSet before
 * keeping it in rep_, and the static constructor registers create with EngineMarshal before the
 * class is first used.
 */
namespace Daldatec.Engine {
    using System;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using Marshal=Daldatec.Internal.Engine.EngineMarshal;
    using Debug=Daldatec.Internal.Engine.EngineDebug;
    using MarshalRep=Daldatec.Internal.Engine.EngineMarshalRep;
    
    [Daldatec.Internal.Engine.Engine]
    public partial class MapPackageDataSet : FileDataSet {
        
        /// <summary>
        /// Native address of the wrapped object, equal to the address the FileDataSet part was
        /// given.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IntPtr rep_;
        
        
        
        internal static EngineObject /* MapPackageDataSet */ create(IntPtr ptr) {
            unsafe {
                // A zero address yields null instead of a wrapper around nothing.
                if (ptr == IntPtr.Zero) {
                    return null;
                }
                CamMapPackageDataSet* p = ((CamMapPackageDataSet*)ptr.ToPointer());
                var o = new MapPackageDataSet(EngineObject.EngineObjectConstructor.Internal);
                // The typed pointer cast and this IntPtr leave the address unchanged.
                IntPtr p_ = new IntPtr(p);
                o.init(p_);
                return o;
            }
        }
        
        protected MapPackageDataSet(EngineObject.EngineObjectConstructor nc) : 
                base(nc) {
        }
        
        protected void init(IntPtr rep) {
            unsafe {
                IntPtr base_rep_ = new IntPtr(rep.ToPointer());
                base.init(base_rep_);
                rep_ = rep;
            }
        }
        
        static MapPackageDataSet() {
            init_Class();
        }
        
        /// <summary>
        /// Registers create with EngineMarshal, so native objects become wrappers of this class.
        /// </summary>
        private static void init_Class() {
            Marshal.Register(typeof(MapPackageDataSet), create);
        }
    }
}
