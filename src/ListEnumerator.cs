/*
 * Enumerates an IList front to back by index, caching the last item read so Current does no list
 * access. Count is read on every MoveNext, so the list is walked as it stands at each step.
 * Current is default(T) before the first MoveNext and after Reset.
 */
namespace Daldatec.Internal.Engine {
    using System.Collections;
    using System.Collections.Generic;
    
    /// <summary>
    /// Walks an IList by index, reading each item once, as MoveNext reaches it.
    /// </summary>
    internal sealed class ListEnumerator<T> : IEnumerator<T> {
        
        private readonly IList<T> list_;
        
        private int index_ = -1;
        
        private T current_;
        
        internal ListEnumerator(IList<T> list) {
            list_ = list;
        }
        
        public T Current {
            get {
                return current_;
            }
        }
        
        object IEnumerator.Current {
            get {
                return current_;
            }
        }
        
        public bool MoveNext() {
            // Fails without moving once the next index would reach Count, so an empty list gives
            // false at once.
            if (index_ + 1 >= list_.Count) {
                return false;
            }
            index_ = index_ + 1;
            current_ = list_[index_];
            return true;
        }
        
        public void Reset() {
            index_ = -1;
            current_ = default(T);
        }
        
        public void Dispose() {
        }
    }
}
