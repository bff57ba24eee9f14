/*
 * Wraps a native object as a ShapefileSchema and exposes its attribute list. create builds a
 * wrapper for a non-zero native address, init passes the address to EngineObject and keeps it in
 * rep_, and Attributes uses rep_ to fetch the native list and wrap it as a
 * ShapefileAttributeCollection. The static constructor registers create with EngineMarshal before
 * the class is first used.
 */
namespace Daldatec.Engine {
    using System;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using Marshal=Daldatec.Internal.Engine.EngineMarshal;
    using Debug=Daldatec.Internal.Engine.EngineDebug;
    using MarshalRep=Daldatec.Internal.Engine.EngineMarshalRep;
    
    [Daldatec.Internal.Engine.Engine]
    public partial class ShapefileSchema : EngineObject {
        
        /// <summary>
        /// Native address of the schema; Attributes reads the attribute list through it.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IntPtr rep_;
        
        
        
        internal static EngineObject /* ShapefileSchema */ create(IntPtr ptr) {
            unsafe {
                // Zero gives null.
                if (ptr == IntPtr.Zero) {
                    return null;
                }
                CamShapefileSchema* p = ((CamShapefileSchema*)ptr.ToPointer());
                var o = new ShapefileSchema(EngineObject.EngineObjectConstructor.Internal);
                IntPtr p_ = new IntPtr(p);
                o.init(p_);
                return o;
            }
        }
        
        protected ShapefileSchema(EngineObject.EngineObjectConstructor nc) : 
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
        /// Runs once, before the class is first used.
        /// </summary>
        static ShapefileSchema() {
            init_Class();
        }
        
        /// <summary>
        /// A new wrapper of the schema's native attribute list: what it reads and changes is what
        /// a save writes. A disposed schema throws.
        /// </summary>
        public ShapefileAttributeCollection Attributes {
            get {
                // Checked before rep_ is used, so a disposed schema never reaches the native call.
                if (IsDisposed) {
                    throw new ObjectDisposedException("Cannot access disposed ShapefileSchema.");
                }
                return Marshal.ToEngineObject<ShapefileAttributeCollection>(Module1.ShapefileSchemaAttributes(rep_));
            }
        }
        
        /// <summary>
        /// Registers create with EngineMarshal, so native objects become wrappers of this class.
        /// </summary>
        private static void init_Class() {
            Marshal.Register(typeof(ShapefileSchema), create);
        }
    }
}
