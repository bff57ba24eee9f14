/*
 * Exposes a native attribute list as an IList<ShapefileAttribute> without holding items itself:
 * members pass rep_ to Module1 calls, reads wrap native entries through EngineMarshal, and writes
 * send an item's native address obtained by checkItem. Index checks bound against Count, whose
 * getter throws once the collection is disposed.
 */
namespace Daldatec.Engine {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using Marshal=Daldatec.Internal.Engine.EngineMarshal;
    using Debug=Daldatec.Internal.Engine.EngineDebug;
    using MarshalRep=Daldatec.Internal.Engine.EngineMarshalRep;

    [Daldatec.Internal.Engine.Engine]
    [DebuggerDisplay("Count = {Count}")]
    [DebuggerTypeProxy(typeof(ShapefileAttributeCollection_DebugView))]
    public sealed partial class ShapefileAttributeCollection :
        EngineObject,
        System.Collections.Generic.IList<ShapefileAttribute> {
        
        /// <summary>
        /// Native address of the list; every Module1 call in this class passes it.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IntPtr rep_;
        
        
        
        internal static EngineObject /* ShapefileAttributeCollection */ create(IntPtr ptr) {
            unsafe {
                // A zero address yields null, not an empty collection.
                if (ptr == IntPtr.Zero) {
                    return null;
                }
                var o = new ShapefileAttributeCollection(EngineObject.EngineObjectConstructor.Internal);
                IntPtr p_ = new IntPtr(ptr.ToPointer());
                o.init(p_);
                return o;
            }
        }
        
        protected ShapefileAttributeCollection(EngineObject.EngineObjectConstructor nc) : 
                base(nc) {
        }
        
        protected void init(IntPtr rep) {
            unsafe {
                IntPtr baseRep = new IntPtr(rep.ToPointer());
                base.init(baseRep);
                rep_ = rep;
            }
        }
        
        public void CopyTo(
                    ShapefileAttribute[] array, 
                    int arrayIndex) {
            // Checks run in this order, so a disposed collection throws ObjectDisposedException
            // even when the arguments are also bad.
            if (IsDisposed) {
                throw new ObjectDisposedException("Cannot access disposed ShapefileAttributeCollection.");
            }
            if (array == null) {
                throw new ArgumentNullException("array");
            }
            if (arrayIndex < 0) {
                throw new ArgumentOutOfRangeException("arrayIndex");
            }
            if (array.Rank != 1) {
                throw new ArgumentException("The array is not one-dimensional.","array");
            }
            // Room is measured from arrayIndex: an array of length 5 with arrayIndex 3 has room
            // for 2, so a Count of 3 throws; arrayIndex equal to the length passes when Count is
            // 0.
            if ((array.Length - arrayIndex) < Count) {
                throw new ArgumentException("The array is not large enough.","array");
            }
            {
                int count1, i;
                count1 = Count;
                i = 0;
                // The guard skips the do-while loop when Count is 0, so nothing is written.
                if (i != count1) {
                    do {
                        // Each element goes through the indexer, which reads Count again, so every
                        // item costs two native calls.
                        array[(i + arrayIndex)] = this[i];
                        i = (i + 1);
                    } while (i != count1);
                }
            }
        }
        
        /// <summary>
        /// The number of attributes in the native list.
        /// </summary>
        public int Count {
            get {
                checkDisposed();
                // Read from the native list on every access, so it follows changes made through
                // any wrapper of the same list.
                return Module1.AttributeListSize(rep_);
            }
        }
        
        /// <summary>
        /// Reads a new wrapper of the native attribute at index, or puts value's native attribute
        /// in its place.
        /// </summary>
        public ShapefileAttribute this[int index] {
            get {
                // Count - 1 is the highest valid index; with an empty list it is -1, so every
                // index throws.
                checkIndex(index, Count - 1);
                return Marshal.ToEngineObject<ShapefileAttribute>(Module1.AttributeListAt(rep_, index));
            }
            set {
                checkIndex(index, Count - 1);
                // The native list receives value's address; the wrapper passed in is not stored by
                // this class.
                Module1.AttributeListSet(rep_, index, checkItem(value, "value"));
            }
        }
        
        public bool IsReadOnly {
            get {
                checkDisposed();
                // Always false; the disposal check still makes a disposed collection throw here.
                return false;
            }
        }
        
        /// <summary>
        /// Items are compared by native address, so two wrappers of one native attribute are the
        /// same item. -1 when the list does not hold it.
        /// </summary>
        public int IndexOf(ShapefileAttribute item) {
            checkDisposed();
            // checkItem runs first, so a null item throws ArgumentNullException instead of
            // returning -1; Contains and Remove inherit this.
            return Module1.AttributeListFind(rep_, checkItem(item, "item"));
        }
        
        public bool Contains(ShapefileAttribute item) {
            return IndexOf(item) >= 0;
        }
        
        /// <summary>
        /// index may be Count, which appends.
        /// </summary>
        public void Insert(int index, ShapefileAttribute item) {
            // The upper bound is Count here, not Count - 1: with 3 items, indexes 0 to 3 pass and
            // 3 appends.
            checkIndex(index, Count);
            Module1.AttributeListInsert(rep_, index, checkItem(item, "item"));
        }
        
        public void Add(ShapefileAttribute item) {
            Insert(Count, item);
        }
        
        public void RemoveAt(int index) {
            checkIndex(index, Count - 1);
            Module1.AttributeListErase(rep_, index);
        }
        
        /// <summary>
        /// Returns false, changing nothing, when the list does not hold item.
        /// </summary>
        public bool Remove(ShapefileAttribute item) {
            // Locating and erasing are separate native calls, and RemoveAt checks the found index
            // against a fresh Count.
            int index = IndexOf(item);
            if (index < 0) {
                return false;
            }
            RemoveAt(index);
            return true;
        }
        
        public void Clear() {
            checkDisposed();
            Module1.AttributeListClear(rep_);
        }
        
        private void checkDisposed() {
            if (IsDisposed) {
                throw new ObjectDisposedException("Cannot access disposed ShapefileAttributeCollection.");
            }
        }
        
        /// <summary>
        /// An index outside 0..max throws. Callers pass Count, whose read checks disposal first.
        /// </summary>
        private static void checkIndex(int index, int max) {
            if (index < 0 || index > max) {
                throw new ArgumentOutOfRangeException("index");
            }
        }
        
        private static IntPtr checkItem(ShapefileAttribute item, string paramName) {
            if (item == null) {
                throw new ArgumentNullException(paramName);
            }
            // The native address is what the Module1 list calls take in place of the wrapper.
            return MarshalRep.GetRep(item);
        }
        
        public System.Collections.Generic.IEnumerator<ShapefileAttribute> GetEnumerator() {
            if (IsDisposed) {
                throw new ObjectDisposedException("Cannot access disposed ShapefileAttributeCollection.");
            }
            // Disposal is checked once here, when the enumerator is created.
            return new Daldatec.Internal.Engine.ListEnumerator<ShapefileAttribute>(this);
        }
        
        public IEnumerator GetEnumeratorNonGeneric() {
            return GetEnumerator();
        }
        
        /// <summary>
        /// The non-generic IEnumerable path goes through GetEnumeratorNonGeneric to the same
        /// generic enumerator.
        /// </summary>
        System.Collections.IEnumerator 
                System.Collections.IEnumerable.GetEnumerator() {
            return this.GetEnumeratorNonGeneric();
        }
        
        static ShapefileAttributeCollection() {
            init_Class();
        }
        
        /// <summary>
        /// Registers create with EngineMarshal, so native objects become wrappers of this class.
        /// </summary>
        private static void init_Class() {
            Marshal.Register(typeof(ShapefileAttributeCollection), create);
        }
        
        /// <summary>
        /// Debugger view named by DebuggerTypeProxy; the debugger shows its Items instead of the
        /// collection's own members.
        /// </summary>
        internal sealed class ShapefileAttributeCollection_DebugView {
            
            ShapefileAttributeCollection coll_;
            
            public ShapefileAttributeCollection_DebugView(ShapefileAttributeCollection coll) {
                coll_ = coll;
            }
            
            /// <summary>
            /// RootHidden lists the array's elements directly, without an Items node.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
            public ShapefileAttribute[] Items {
                get {
                    // The array is sized from Count, so it is exactly as large as CopyTo requires.
                    var items = new ShapefileAttribute[coll_.Count];
                    coll_.CopyTo(items, 0);
                    return items;
                }
            }
        }
    }
}
