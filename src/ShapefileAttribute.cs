/*
 * Wraps a native object as a ShapefileAttribute, an EngineObject. create builds a wrapper for a
 * non-zero native address, init gives the address to EngineObject and keeps it in rep_, and the
 * static constructor registers create with EngineMarshal before the class is first used.
 */
namespace Daldatec.Engine {
    using System;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using Marshal=Daldatec.Internal.Engine.EngineMarshal;
    using Debug=Daldatec.Internal.Engine.EngineDebug;
    using MarshalRep=Daldatec.Internal.Engine.EngineMarshalRep;
    
    [Daldatec.Internal.Engine.Engine]
    public partial class ShapefileAttribute : EngineObject {
        
        /// <summary>
        /// Native address of the attribute, equal to the EngineObject part's copy.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IntPtr rep_;
        
        
        
        internal static EngineObject /* ShapefileAttribute */ create(IntPtr ptr) {
            unsafe {
                // A zero address yields null.
                if (ptr == IntPtr.Zero) {
                    return null;
                }
                CamShapefileAttribute* p = ((CamShapefileAttribute*)ptr.ToPointer());
                var o = new ShapefileAttribute(EngineObject.EngineObjectConstructor.Internal);
                IntPtr p_ = new IntPtr(p);
                o.init(p_);
                return o;
            }
        }
        
        protected ShapefileAttribute(EngineObject.EngineObjectConstructor nc) : 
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
        /// Runs once before the class is first used, which is when the registration happens.
        /// </summary>
        static ShapefileAttribute() {
            init_Class();
        }
        
        /// <summary>
        /// Registers create with EngineMarshal, so native objects become wrappers of this class.
        /// </summary>
        private static void init_Class() {
            Marshal.Register(typeof(ShapefileAttribute), create);
        }
    }
}
