/*
 * Wraps a native object as a MifDataSet, a MultiFileDataSet that also implements IReadAttributes.
 * create builds the wrapper from a non-zero native address, init shares that address with the base
 * before storing it, and the static constructor registers create with EngineMarshal.
 */
namespace Daldatec.Engine {
    using System;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using Marshal=Daldatec.Internal.Engine.EngineMarshal;
    using Debug=Daldatec.Internal.Engine.EngineDebug;
    using MarshalRep=Daldatec.Internal.Engine.EngineMarshalRep;
    
    [Daldatec.Internal.Engine.Engine]
    public partial class MifDataSet : MultiFileDataSet, IReadAttributes {
        
        /// <summary>
        /// Holds the same native address as the MultiFileDataSet part.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IntPtr rep_;
        
        
        
        internal static EngineObject /* MifDataSet */ create(IntPtr ptr) {
            unsafe {
                // A zero address returns null and no wrapper is built.
                if (ptr == IntPtr.Zero) {
                    return null;
                }
                CamMifDataSet* p = ((CamMifDataSet*)ptr.ToPointer());
                var o = new MifDataSet(EngineObject.EngineObjectConstructor.Internal);
                IntPtr p_ = new IntPtr(p);
                o.init(p_);
                return o;
            }
        }
        
        protected MifDataSet(EngineObject.EngineObjectConstructor nc) : 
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
        /// Runs once, before the first use of MifDataSet, so the registration is in place from then
        /// on.
        /// </summary>
        static MifDataSet() {
            init_Class();
        }
        
        /// <summary>
        /// Registers create with EngineMarshal, so native objects become wrappers of this class.
        /// </summary>
        private static void init_Class() {
            Marshal.Register(typeof(MifDataSet), create);
        }
    }
}
