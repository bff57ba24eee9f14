/*
 * Wraps a native object as an OracleDataSet, a DatabaseDataSet. create returns a wrapper for a
 * non-zero address, init sets up the DatabaseDataSet part with the address and stores it in rep_,
 * and the static constructor registers create with EngineMarshal before the class is first used.
 */
namespace Daldatec.Engine {
    using System;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using Marshal=Daldatec.Internal.Engine.EngineMarshal;
    using Debug=Daldatec.Internal.Engine.EngineDebug;
    using MarshalRep=Daldatec.Internal.Engine.EngineMarshalRep;
    
    [Daldatec.Internal.Engine.Engine]
    public partial class OracleDataSet : DatabaseDataSet {
        
        /// <summary>
        /// Native address of the object, equal to what the base received.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IntPtr rep_;
        
        
        
        internal static EngineObject /* OracleDataSet */ create(IntPtr ptr) {
            unsafe {
                // A zero address gives null.
                if (ptr == IntPtr.Zero) {
                    return null;
                }
                // Casting to the typed pointer and back to IntPtr keeps the address as it is.
                CamOracleDataSet* p = ((CamOracleDataSet*)ptr.ToPointer());
                var o = new OracleDataSet(EngineObject.EngineObjectConstructor.Internal);
                IntPtr p_ = new IntPtr(p);
                o.init(p_);
                return o;
            }
        }
        
        protected OracleDataSet(EngineObject.EngineObjectConstructor nc) : 
                base(nc) {
        }
        
        protected void init(IntPtr rep) {
            unsafe {
                IntPtr base_rep_ = new IntPtr(rep.ToPointer());
                base.init(base_rep_);
                rep_ = rep;
            }
        }
        
        static OracleDataSet() {
            init_Class();
        }
        
        /// <summary>
        /// Registers create with EngineMarshal, so native objects become wrappers of this class.
        /// </summary>
        private static void init_Class() {
            Marshal.Register(typeof(OracleDataSet), create);
        }
    }
}
