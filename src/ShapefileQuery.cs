/*
 * Wraps a native object as a ShapefileQuery, a Query. The static constructor registers create with
 * EngineMarshal before the class is first used; create turns a non-zero native address into a
 * wrapper, and init passes the address to the Query part before saving it in rep_.
 */
namespace Daldatec.Engine {
    using System;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using Marshal=Daldatec.Internal.Engine.EngineMarshal;
    using Debug=Daldatec.Internal.Engine.EngineDebug;
    using MarshalRep=Daldatec.Internal.Engine.EngineMarshalRep;
    
    [Daldatec.Internal.Engine.Engine]
    public partial class ShapefileQuery : Query {
        
        /// <summary>
        /// Native address of the query, identical to the base's copy.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IntPtr rep_;
        
        
        
        internal static EngineObject /* ShapefileQuery */ create(IntPtr ptr) {
            unsafe {
                // For a zero address the result is null.
                if (ptr == IntPtr.Zero) {
                    return null;
                }
                CamShapefileQuery* p = ((CamShapefileQuery*)ptr.ToPointer());
                // The internal constructor only chains to Query; the address arrives through init.
                var o = new ShapefileQuery(EngineObject.EngineObjectConstructor.Internal);
                IntPtr p_ = new IntPtr(p);
                o.init(p_);
                return o;
            }
        }
        
        protected ShapefileQuery(EngineObject.EngineObjectConstructor nc) : 
                base(nc) {
        }
        
        protected void init(IntPtr rep) {
            unsafe {
                IntPtr base_rep_ = new IntPtr(rep.ToPointer());
                base.init(base_rep_);
                rep_ = rep;
            }
        }
        
        static ShapefileQuery() {
            init_Class();
        }
        
        /// <summary>
        /// Registers create with EngineMarshal, so native objects become wrappers of this class.
        /// </summary>
        private static void init_Class() {
            Marshal.Register(typeof(ShapefileQuery), create);
        }
    }
}
