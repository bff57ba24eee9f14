/*
 * Wraps a native object as an OgrDataSet, which is a MultiFileDataSet implementing
 * IReadAttributes. The static constructor registers create with EngineMarshal; create builds a
 * wrapper only for a non-zero address and runs init, which gives the address to the base class
 * first and to rep_ second.
 */
namespace Daldatec.Engine {
    using System;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using Marshal=Daldatec.Internal.Engine.EngineMarshal;
    using Debug=Daldatec.Internal.Engine.EngineDebug;
    using MarshalRep=Daldatec.Internal.Engine.EngineMarshalRep;
    
    [Daldatec.Internal.Engine.Engine]
    public partial class OgrDataSet : MultiFileDataSet, IReadAttributes {
        
        /// <summary>
        /// Native address of the wrapped object; matches the base class's copy.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IntPtr rep_;
        
        
        
        internal static EngineObject /* OgrDataSet */ create(IntPtr ptr) {
            unsafe {
                // No wrapper is made for a zero address.
                if (ptr == IntPtr.Zero) {
                    return null;
                }
                CamOgrDataSet* p = ((CamOgrDataSet*)ptr.ToPointer());
                var o = new OgrDataSet(EngineObject.EngineObjectConstructor.Internal);
                IntPtr p_ = new IntPtr(p);
                o.init(p_);
                return o;
            }
        }
        
        protected OgrDataSet(EngineObject.EngineObjectConstructor nc) : 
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
        /// C# runs this once, before the class is first used.
        /// </summary>
        static OgrDataSet() {
            init_Class();
        }
        
        /// <summary>
        /// Registers create with EngineMarshal, so native objects become wrappers of this class.
        /// </summary>
        private static void init_Class() {
            Marshal.Register(typeof(OgrDataSet), create);
        }
    }
}
