namespace Daldatec.Engine {
    using System;
    using System.Diagnostics;
    using System.Threading;
    
    /// <summary>
    /// The base of every wrapper. init keeps the native address and takes one reference on the
    /// native object; Dispose gives that reference back once, and from then on IsDisposed is
    /// true.
    /// </summary>
    [Daldatec.Internal.Engine.Engine]
    public abstract class EngineObject : IDisposable {
        
        /// <summary>
        /// Marks the constructors that only a wrapper's create calls.
        /// </summary>
        protected enum EngineObjectConstructor {
            Internal,
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IntPtr rep_;
        
        protected EngineObject(EngineObjectConstructor nc) {
        }
        
        protected void init(IntPtr rep) {
            unsafe {
                Module1.cry((CamRefCnt*)rep.ToPointer());
                rep_ = rep;
            }
        }
        
        /// <summary>
        /// The native address, zero once disposed.
        /// </summary>
        internal IntPtr Rep {
            get {
                return rep_;
            }
        }
        
        public bool IsDisposed {
            get {
                return rep_ == IntPtr.Zero;
            }
        }
        
        /// <summary>
        /// Only the first call releases the reference; later calls find the address zero.
        /// </summary>
        public void Dispose() {
            unsafe {
                IntPtr rep = Interlocked.Exchange(ref rep_, IntPtr.Zero);
                if (rep != IntPtr.Zero) {
                    Module1.ctq((CamRefCnt*)rep.ToPointer());
                }
            }
        }
    }
}
