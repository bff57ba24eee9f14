/*
 * Wraps a native object as a ShapefileWriter, an EngineObject. create makes a wrapper for each
 * non-zero native address it is given, init gives that address to EngineObject and stores it in
 * rep_, and the static constructor registers create with EngineMarshal.
 */
namespace Daldatec.Engine {
    using System;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using Marshal=Daldatec.Internal.Engine.EngineMarshal;
    using Debug=Daldatec.Internal.Engine.EngineDebug;
    using MarshalRep=Daldatec.Internal.Engine.EngineMarshalRep;
    
    [Daldatec.Internal.Engine.Engine]
    public partial class ShapefileWriter : EngineObject {
        
        /// <summary>
        /// Native address of the writer, the same as the EngineObject part holds.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IntPtr rep_;
        
        
        
        internal static EngineObject /* ShapefileWriter */ create(IntPtr ptr) {
            unsafe {
                // A zero address returns null.
                if (ptr == IntPtr.Zero) {
                    return null;
                }
                CamShapeWriter* p = ((CamShapeWriter*)ptr.ToPointer());
                var o = new ShapefileWriter(EngineObject.EngineObjectConstructor.Internal);
                IntPtr p_ = new IntPtr(p);
                o.init(p_);
                return o;
            }
        }
        
        protected ShapefileWriter(EngineObject.EngineObjectConstructor nc) : 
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
        /// C# runs this once, just before the class is first used, which is when create becomes
        /// registered.
        /// </summary>
        static ShapefileWriter() {
            init_Class();
        }
        
        /// <summary>
        /// Registers create with EngineMarshal, so native objects become wrappers of this class.
        /// </summary>
        private static void init_Class() {
            Marshal.Register(typeof(ShapefileWriter), create);
        }
    }
}
