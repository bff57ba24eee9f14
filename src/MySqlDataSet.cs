/*
 * Wraps a native object as a MySqlDataSet, a DatabaseDataSet. EngineMarshal gets create from the
 * static constructor; create maps a non-zero native address to a new wrapper and calls init, which
 * initialises the DatabaseDataSet part with that address and then records it in rep_.
 */
namespace Daldatec.Engine {
    using System;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using Marshal=Daldatec.Internal.Engine.EngineMarshal;
    using Debug=Daldatec.Internal.Engine.EngineDebug;
    using MarshalRep=Daldatec.Internal.Engine.EngineMarshalRep;
    
    [Daldatec.Internal.Engine.Engine]
    public partial class MySqlDataSet : DatabaseDataSet {
        
        /// <summary>
        /// Native address of this object, the same one the DatabaseDataSet part holds.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IntPtr rep_;
        
        
        
        internal static EngineObject /* MySqlDataSet */ create(IntPtr ptr) {
            unsafe {
                // Null stands for a zero native address.
                if (ptr == IntPtr.Zero) {
                    return null;
                }
                CamMySqlDataSet* p = ((CamMySqlDataSet*)ptr.ToPointer());
                // The internal constructor token builds the wrapper before any address is set;
                // init then sets it.
                var o = new MySqlDataSet(EngineObject.EngineObjectConstructor.Internal);
                IntPtr p_ = new IntPtr(p);
                o.init(p_);
                return o;
            }
        }
        
        protected MySqlDataSet(EngineObject.EngineObjectConstructor nc) : 
                base(nc) {
        }
        
        protected void init(IntPtr rep) {
            unsafe {
                IntPtr base_rep_ = new IntPtr(rep.ToPointer());
                base.init(base_rep_);
                rep_ = rep;
            }
        }
        
        static MySqlDataSet() {
            init_Class();
        }
        
        /// <summary>
        /// Registers create with EngineMarshal, so native objects become wrappers of this class.
        /// </summary>
        private static void init_Class() {
            Marshal.Register(typeof(MySqlDataSet), create);
        }
    }
}
