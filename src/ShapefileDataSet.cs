namespace Daldatec.Engine {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using Marshal=Daldatec.Internal.Engine.EngineMarshal;
    using Debug=Daldatec.Internal.Engine.EngineDebug;
    using MarshalRep=Daldatec.Internal.Engine.EngineMarshalRep;
    
    [Daldatec.Internal.Engine.Engine]
    public partial class ShapefileDataSet : MultiFileDataSet, IReadAttributes {
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IntPtr rep_;
        
        
        
        /// <summary>
        /// A zero pointer returns null. Otherwise a new ShapefileDataSet wraps the native shapefile
        /// set.
        /// </summary>
        internal static EngineObject /* ShapefileDataSet */ create(IntPtr ptr) {
            unsafe {
                if (ptr == IntPtr.Zero) {
                    return null;
                }
                CamShapefileDataSet* p = ((CamShapefileDataSet*)ptr.ToPointer());
                var o = new ShapefileDataSet(EngineObject.EngineObjectConstructor.Internal);
                IntPtr p_ = new IntPtr(p);
                o.init(p_);
                return o;
            }
        }
        
        protected ShapefileDataSet(EngineObject.EngineObjectConstructor nc) : 
                base(nc) {
        }
        
        /// <summary>
        /// The base gets the same address before rep_ is assigned, so both levels share one native
        /// object.
        /// </summary>
        protected void init(IntPtr rep) {
            unsafe {
                IntPtr base_rep_ = new IntPtr(rep.ToPointer());
                base.init(base_rep_);
                rep_ = rep;
            }
        }
        
        /// <summary>
        /// init_Class runs once per type before first use.
        /// </summary>
        static ShapefileDataSet() {
            init_Class();
        }
        
        /// <summary>
        /// Registers create with EngineMarshal, so native objects become wrappers of this class.
        /// </summary>
        private static void init_Class() {
            Marshal.Register(typeof(ShapefileDataSet), create);
        }
        
        /// <summary>
        /// Convenience overload that saves with a null Crs. The null is cast to Crs so the call
        /// resolves to the four-argument overload that takes a Crs.
        /// </summary>
        public static void Save(string filename, ShapefileSchema schema, 
                    IEnumerable<Feature> features) {
            Save(filename, schema, ((Crs)(null)), features);
        }
        
        /// <summary>
        /// Checks the arguments, then hands the filename and the native addresses of schema, crs
        /// (zero for null) and each feature to the engine's save.
        /// </summary>
        public static void Save(string filename, ShapefileSchema schema, Crs crs, 
                    IEnumerable<Feature> features) {
            if (filename == null) {
                throw new ArgumentNullException("filename");
            }
            if (schema == null) {
                throw new ArgumentNullException("schema");
            }
            if (features == null) {
                throw new ArgumentNullException("features");
            }
            Module1.ShapefileSave(filename, MarshalRep.GetRep(schema), MarshalRep.GetRep(crs), 
                    features.Select(MarshalRep.GetRep).ToArray());
        }
    }
}
