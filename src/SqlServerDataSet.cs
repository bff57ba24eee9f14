/*
 * Wraps a native object as a SqlServerDataSet, a DatabaseDataSet. Its static constructor registers
 * create with EngineMarshal; create builds a wrapper only for a non-zero address, and init gives
 * that address first to the DatabaseDataSet part and then to rep_.
 */
namespace Daldatec.Engine {
    using System;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using Marshal=Daldatec.Internal.Engine.EngineMarshal;
    using Debug=Daldatec.Internal.Engine.EngineDebug;
    using MarshalRep=Daldatec.Internal.Engine.EngineMarshalRep;
    
    [Daldatec.Internal.Engine.Engine]
    public partial class SqlServerDataSet : DatabaseDataSet {
        
        /// <summary>
        /// Native address of this data set; equal to what the base received in init.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IntPtr rep_;
        
        
        
        internal static EngineObject /* SqlServerDataSet */ create(IntPtr ptr) {
            unsafe {
                // Zero means there is no native object, so null is returned.
                if (ptr == IntPtr.Zero) {
                    return null;
                }
                CamSqlServerDataSet* p = ((CamSqlServerDataSet*)ptr.ToPointer());
                var o = new SqlServerDataSet(EngineObject.EngineObjectConstructor.Internal);
                // Built through the internal constructor token, with no address until init runs.
                IntPtr p_ = new IntPtr(p);
                o.init(p_);
                return o;
            }
        }
        
        protected SqlServerDataSet(EngineObject.EngineObjectConstructor nc) : 
                base(nc) {
        }
        
        protected void init(IntPtr rep) {
            unsafe {
                IntPtr base_rep_ = new IntPtr(rep.ToPointer());
                base.init(base_rep_);
                rep_ = rep;
            }
        }
        
        static SqlServerDataSet() {
            init_Class();
        }
        
        /// <summary>
        /// Registers create with EngineMarshal, so native objects become wrappers of this class.
        /// </summary>
        private static void init_Class() {
            Marshal.Register(typeof(SqlServerDataSet), create);
        }
    }
}
