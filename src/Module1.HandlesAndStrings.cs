/*
 * Low-level helpers that work on raw 32-bit memory layouts, reading and writing every pointer as
 * an int, so they assume 4-byte pointers. They cover fill and copy loops over arrays of 4-byte
 * pointer slots, and a vector of 8-byte CamString elements whose first, last and end-of-storage
 * words sit at offsets 4, 8 and 12. They also cover two-word handles, whose word 0 holds a
 * CamRefCnt pointer and word 4 an object pointer, plus list-node accessors, typed getters and
 * setters that treat a wrapper's address as its value, and comparators and a distance over 16-bit
 * coordinates. Vector storage is set up by VectorBuy, walked by the iterator helpers, and torn
 * down by VectorTidy, which passes each element to csc before freeing the block and zeroing its
 * three words.
 */
using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Writes the 4-byte value at _Val into _Count consecutive slots starting at _First, so a count
    /// of 3 fills bytes 0 to 11. The two tag parameters only select this overload and are never
    /// read.
    /// </summary>
    internal static unsafe void FillN(es** _First, uint _Count, es** _Val, std.random_access_iterator_tag __unnamed003, std._Range_checked_iterator_tag __unnamed004)
    {
        es** dest;
        uint remaining = _Count;
        dest = _First;
        // The guard keeps the do-while from running with a zero count; without it one slot would
        // be written and remaining would wrap from 0 to 0xFFFFFFFF.
        if (0u < _Count)
        {
            do
            {
                *(int*)dest = *(int*)_Val;
                remaining--;
                // Advances by 4 bytes because each slot holds one 32-bit pointer.
                dest = (es**)((nint)dest + 4);
            } while (remaining > 0u);
        }
    }

    /// <summary>
    /// Same fill as the overload above, but it counts _Count down and moves _First in place instead
    /// of using locals.
    /// </summary>
    internal static unsafe void FillN(es** _First, uint _Count, es** _Val, std._Range_checked_iterator_tag __unnamed003)
    {
        if (0u < _Count)
        {
            do
            {
                *(int*)_First = *(int*)_Val;
                _Count--;
                _First = (es**)((nint)_First + 4);
            } while (_Count > 0u);
        }
    }

    internal static unsafe void delete(void* _Ptr, void* _Where)
    {
    }

    /// <summary>
    /// Placement new: returns the caller-supplied address unchanged and ignores the size argument.
    /// </summary>
    internal static unsafe void* @new(uint __unnamed000, void* _Where)
    {
        return _Where;
    }

    /// <summary>
    /// Passes crx the address 12 bytes into the object and returns whatever string pointer crx
    /// gives back.
    /// </summary>
    internal static unsafe sbyte* LogicErrorWhat(std.logic_error* _This)
    {
        return crx((std.f*)((nint)_This + 12));
    }

    /// <summary>
    /// Casts to CamException and hands the object to csb. DestroyNotSupported, DestroyReadOnly,
    /// DestroyPropertyFrozen and DestroyNullValue do the same for their own types.
    /// </summary>
    internal static unsafe void DestroyPropertyReadOnly(CamXPropertyReadOnly* _This)
    {
        csb((CamException*)_This);
    }

    internal static unsafe void DestroyNotSupported(CamXNotSupported* _This)
    {
        csb((CamException*)_This);
    }

    internal static unsafe void DestroyReadOnly(CamXReadOnly* _This)
    {
        csb((CamException*)_This);
    }

    /// <summary>
    /// Handle assignment: copies word 0 (a CamRefCnt pointer) and word 4 (the object pointer) from
    /// rhs, then calls cry on the copied counter when it is non-zero. Returns _This so assignments
    /// can be chained.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe cl* AssignRef(cl* _This, cl* rhs)
    {
        int refCounted = *(int*)rhs;
        *(int*)_This = refCounted;
        *(int*)((nint)_This + 4) = *(int*)((nint)rhs + 4);
        // A zero counter word marks a handle with no counter, such as a string built by
        // InitLiteral, so cry is not called.
        if (refCounted != 0)
        {
            cry((CamRefCnt*)refCounted);
        }
        return _This;
    }

    internal static unsafe void DestroyPropertyFrozen(CamXPropertyFrozen* _This)
    {
        csb((CamException*)_This);
    }

    /// <summary>
    /// Reinterprets the wrapper's own address as the CamString stored at its offset 0; no copy is
    /// made.
    /// </summary>
    internal static unsafe CamString* GetString(ke* _This)
    {
        return (CamString*)_This;
    }

    /// <summary>
    /// Same two-word copy and conditional cry call as the cl overload, applied to kg handles.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe kg* AssignRef(kg* _This, kg* rhs)
    {
        int refCounted = *(int*)rhs;
        *(int*)_This = refCounted;
        *(int*)((nint)_This + 4) = *(int*)((nint)rhs + 4);
        if (refCounted != 0)
        {
            cry((CamRefCnt*)refCounted);
        }
        return _This;
    }

    internal static unsafe void DestroyVectorBase(std.kn* _This)
    {
    }

    /// <summary>
    /// Writes the first-element word from offset 4 into the one-word iterator at result and returns
    /// result.
    /// </summary>
    internal static unsafe std.kd* VectorBegin(std.ki* _This, std.kd* result)
    {
        *(int*)result = *(int*)((nint)_This + 4);
        return result;
    }

    /// <summary>
    /// Writes the last word from offset 8, the position just past the final constructed element,
    /// into result.
    /// </summary>
    internal static unsafe std.kd* VectorEnd(std.ki* _This, std.kd* result)
    {
        *(int*)result = *(int*)((nint)_This + 8);
        return result;
    }

    /// <summary>
    /// Byte distance between last and first, shifted right by 3 to divide by the 8-byte element
    /// size. A 40-byte span gives 5, and an unallocated vector with both words 0 gives 0.
    /// </summary>
    internal static unsafe uint VectorSize(std.ki* _This)
    {
        return (uint)(*(int*)((nint)_This + 8) - *(int*)((nint)_This + 4) >> 3);
    }

    /// <summary>
    /// Allocates room for _Capacity elements and leaves the vector empty but sized. Returns false
    /// without allocating when _Capacity is 0, and true after allocating.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool VectorBuy(std.ki* _This, uint _Capacity)
    {
        *(int*)((nint)_This + 4) = 0;
        *(int*)((nint)_This + 8) = 0;
        *(int*)((nint)_This + 12) = 0;
        // The three words were zeroed first, so this early return leaves an empty vector with no
        // stale pointers.
        if (_Capacity == 0u)
        {
            return false;
        }
        // 536870911 is 2^29 − 1, the largest count whose 8-byte total still fits in 32 bits; a
        // larger count goes to bxt.
        if (536870911u < _Capacity)
        {
            bxt();
        }
        // First and last both start at the new block, so the vector holds zero elements.
        // End-of-storage is the block plus 8 × _Capacity, for example block + 24 for a capacity of
        // 3.
        CamString* storage = bxw((std.kl*)_This, _Capacity);
        *(int*)((nint)_This + 4) = (int)storage;
        *(int*)((nint)_This + 8) = (int)storage;
        *(int*)((nint)_This + 12) = (int)((int)_Capacity * 8 + (nint)storage);
        return true;
    }

    /// <summary>
    /// Passes every element to csc, frees the block, and always ends with all three words zero.
    /// Because first is then null, a second call skips straight to the zeroing.
    /// </summary>
    internal static unsafe void VectorTidy(std.ki* _This)
    {
        uint first = (uint)(*(int*)((nint)_This + 4));
        // A null first word means no block was ever bought, so destroying elements and freeing are
        // both skipped.
        if (first != 0u)
        {
            CamString* last = (CamString*)(*(int*)((nint)_This + 8));
            CamString* current = (CamString*)first;
            // Walks from first to last in 8-byte steps and passes each element to csc; when first
            // equals last the range is empty and the loop is skipped.
            if ((nint)current != (nint)last)
            {
                do
                {
                    csc(current);
                    current = (CamString*)((nint)current + 8);
                } while ((nint)current != (nint)last);
            }
            // Frees through the one-argument delete, using the block start that VectorBuy stored
            // at offset 4.
            delete((void*)(*(int*)((nint)_This + 4)));
        }
        *(int*)((nint)_This + 4) = 0;
        *(int*)((nint)_This + 8) = 0;
        *(int*)((nint)_This + 12) = 0;
    }

    /// <summary>
    /// Returns _This unchanged; the allocator argument is not stored. ConstructVectorVal and
    /// AssignAllocator behave the same way.
    /// </summary>
    internal static unsafe std.kn* ConstructVectorAlloc(std.kn* _This, std.kl* _Al)
    {
        return _This;
    }

    internal static unsafe void DestroyVectorPair(std.ko* _This)
    {
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.kl* AssignAllocator(std.kl* _This, std.kl* __unnamed001)
    {
        return _This;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe kj* AssignRef(kj* _This, kj* rhs)
    {
        int refCounted = *(int*)rhs;
        *(int*)_This = refCounted;
        *(int*)((nint)_This + 4) = *(int*)((nint)rhs + 4);
        if (refCounted != 0)
        {
            cry((CamRefCnt*)refCounted);
        }
        return _This;
    }

    /// <summary>
    /// Same element limit that VectorBuy checks and that AllocatorMaxSize reports.
    /// </summary>
    internal static unsafe uint VectorMaxSize(std.ki* _This)
    {
        return 536870911u;
    }

    /// <summary>
    /// Passes each CamString in [_First, _Last) to csc without freeing any memory; equal pointers
    /// mean an empty range and nothing happens.
    /// </summary>
    internal static unsafe void VectorDestroyRange(std.ki* _This, CamString* _First, CamString* _Last)
    {
        CamString* ptr = _First;
        if ((nint)_First != (nint)_Last)
        {
            do
            {
                csc(ptr);
                ptr = (CamString*)((nint)ptr + 8);
            } while ((nint)ptr != (nint)_Last);
        }
    }

    internal static unsafe std.ko* ConstructVectorVal(std.ko* _This, std.kl* __unnamed001)
    {
        return _This;
    }

    /// <summary>
    /// Frees the block through the one-argument delete; the element count argument is not read.
    /// </summary>
    internal static unsafe void Deallocate(std.kl* _This, CamString* _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// An iterator is a single word holding the current element's address.
    /// </summary>
    internal static unsafe std.kd* IteratorConstruct(std.kd* _This, CamString* _Ptr)
    {
        *(int*)_This = (int)_Ptr;
        return _This;
    }

    internal static unsafe uint AllocatorMaxSize(std.kl* __unnamed000)
    {
        return 536870911u;
    }

    /// <summary>
    /// Same per-element csc loop as VectorDestroyRange, without the vector argument.
    /// </summary>
    internal static unsafe void DestroyRange(CamString* _First, CamString* _Last, std.kl* _Al)
    {
        CamString* ptr = _First;
        if ((nint)_First != (nint)_Last)
        {
            do
            {
                csc(ptr);
                ptr = (CamString*)((nint)ptr + 8);
            } while ((nint)ptr != (nint)_Last);
        }
    }

    /// <summary>
    /// Returns an empty tag whose only use is to select the DestroyRange overload that takes
    /// _Nonscalar_ptr_iterator_tag.
    /// </summary>
    internal static unsafe std._Nonscalar_ptr_iterator_tag PtrCategory(CamString** _Val, CamString** __unnamed001)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    /// <summary>
    /// Tagged form of DestroyRange: it moves _First itself forward 8 bytes at a time until it
    /// reaches _Last.
    /// </summary>
    internal static unsafe void DestroyRange(CamString* _First, CamString* _Last, std.kl* _Al, std._Nonscalar_ptr_iterator_tag __unnamed003)
    {
        if ((nint)_First != (nint)_Last)
        {
            do
            {
                csc(_First);
                _First = (CamString*)((nint)_First + 8);
            } while ((nint)_First != (nint)_Last);
        }
    }

    /// <summary>
    /// Passes one element to csc in place; the memory stays allocated.
    /// </summary>
    internal static unsafe void AllocatorDestroy(std.kl* _This, CamString* _Ptr)
    {
        csc(_Ptr);
    }

    internal static unsafe std._Nonscalar_ptr_iterator_tag PtrCategory(std.kd* _This, CamString** __unnamed001)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    internal static unsafe void DestroyString(CamString* _Ptr)
    {
        csc(_Ptr);
    }

    /// <summary>
    /// Passes the string to csc, then frees its memory only when bit 0 of _Flags is set. Flags 1
    /// destroys and frees, while flags 0 only destroys; the original address is returned either
    /// way.
    /// </summary>
    internal static unsafe void* DeletingDestructor(CamString* _This, uint _Flags)
    {
        csc(_This);
        if ((_Flags & 1u) != 0u)
        {
            delete(_This);
        }
        return _This;
    }

    /// <summary>
    /// Builds a copy of *_Val at _Ptr through ctf, with placement-new semantics.
    /// </summary>
    internal static unsafe void AllocatorConstruct(std.kl* _This, CamString* _Ptr, CamString* _Val)
    {
        CamString* target = _Ptr;
        void* place = _Ptr;
        // constructed tells the finally block whether the method ended normally or ctf threw.
        bool constructed = false;
        try
        {
            // A null target counts as finished: nothing is built and no cleanup runs.
            if (_Ptr == null)
            {
                constructed = true;
                return;
            }
            ctf(_Ptr, _Val);
            constructed = true;
        }
        finally
        {
            // Reached only when ctf threw. The placement delete it calls has no body, so the
            // caller's memory is not freed here.
            if (!constructed)
            {
                delete(target, place);
            }
        }
    }

    /// <summary>
    /// Returns the stored address as the current element pointer.
    /// </summary>
    internal static unsafe CamString* IteratorDeref(std.kd* _This)
    {
        return (CamString*)(*(int*)_This);
    }

    /// <summary>
    /// Moves the iterator forward by one CamString, which is 8 bytes.
    /// </summary>
    internal static unsafe std.kd* IteratorIncrement(std.kd* _This)
    {
        *(int*)_This = *(int*)_This + 8;
        return _This;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IteratorNotEqual(std.kd* _This, std.kd* _Right)
    {
        // Iterators are equal exactly when their stored addresses are equal; IteratorEqual below
        // is the opposite test.
        return *(int*)_This != *(int*)_Right;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IteratorEqual(std.kd* _This, std.kd* _Right)
    {
        return *(int*)_This == *(int*)_Right;
    }

    /// <summary>
    /// Same guarded construction as AllocatorConstruct, without the allocator argument.
    /// </summary>
    internal static unsafe void ConstructString(CamString* _Ptr, CamString* _Val)
    {
        CamString* target = _Ptr;
        void* place = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr == null)
            {
                constructed = true;
                return;
            }
            ctf(_Ptr, _Val);
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(target, place);
            }
        }
    }

    /// <summary>
    /// These typed accessors treat the wrapper's address as the address of its value at offset 0:
    /// getters return that pointer and setters copy a value in.
    /// </summary>
    internal static unsafe double* GetDouble(lf* _This)
    {
        return (double*)_This;
    }

    internal static unsafe void SetDouble(lf* _This, double* t)
    {
        *(double*)_This = *t;
    }

    internal static unsafe bool* GetBool(lg* _This)
    {
        return (bool*)_This;
    }

    /// <summary>
    /// Copies one raw byte, so whatever byte *t holds is stored unchanged.
    /// </summary>
    internal static unsafe void SetBool(lg* _This, bool* t)
    {
        *(byte*)_This = *(byte*)t;
    }

    internal static unsafe CamDatabaseDataType* GetDataType(lh* _This)
    {
        return (CamDatabaseDataType*)_This;
    }

    internal static unsafe int* GetInt(li* _This)
    {
        return (int*)_This;
    }

    /// <summary>
    /// Copy operator that ignores x: both words of _This are set to zero, so nothing from the
    /// source is carried over.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe CamVecNotifier* CopyNotifier(CamVecNotifier* _This, CamVecNotifier* x)
    {
        *(int*)_This = 0;
        *(int*)((nint)_This + 4) = 0;
        return _This;
    }

    /// <summary>
    /// Delegates to cts with the wrapper viewed as a CamString, so the assignment follows whatever
    /// cts does.
    /// </summary>
    internal static unsafe void SetString(ke* _This, CamString* t)
    {
        cts((CamString*)_This, t);
    }

    internal static unsafe void SetInt(li* _This, int* t)
    {
        *(int*)_This = *t;
    }

    /// <summary>
    /// Returns the same address retyped, because the holder sits at offset 0 of the wrapper.
    /// </summary>
    internal static unsafe lk* GetHolder(lj* _This)
    {
        return (lk*)_This;
    }

    /// <summary>
    /// Returns word 4, the object pointer of the two-word handle; word 0 is the counter that
    /// Release reads.
    /// </summary>
    internal static unsafe ll* GetPointer(lk* _This)
    {
        return (ll*)(*(int*)((nint)_This + 4));
    }

    internal static unsafe CamString* GetString(lm* _This)
    {
        return (CamString*)_This;
    }

    internal static unsafe lo* GetHolder(ln* _This)
    {
        return (lo*)_This;
    }

    internal static unsafe CamDatabaseIsolationLevel* GetIsolationLevel(lq* _This)
    {
        return (CamDatabaseIsolationLevel*)_This;
    }

    internal static unsafe void SetIsolationLevel(lq* _This, CamDatabaseIsolationLevel* t)
    {
        *(int*)_This = *(int*)t;
    }

    /// <summary>
    /// Calls ctq on the counter in word 0 when it is non-null. Neither word is cleared afterwards.
    /// </summary>
    internal static unsafe void Release(lr* _This)
    {
        CamRefCnt* ptr = (CamRefCnt*)(*(int*)_This);
        if (ptr != null)
        {
            ctq(ptr);
        }
    }

    internal static unsafe ls* GetPointer(lr* _This)
    {
        return (ls*)(*(int*)((nint)_This + 4));
    }

    /// <summary>
    /// Returns word 4 of the holder as the attribute-set pointer.
    /// </summary>
    internal static unsafe CamAttributeSet* GetAttributeSet(lo* _This)
    {
        return (CamAttributeSet*)(*(int*)((nint)_This + 4));
    }

    internal static unsafe void Release(lo* _This)
    {
        CamRefCnt* ptr = (CamRefCnt*)(*(int*)_This);
        if (ptr != null)
        {
            ctq(ptr);
        }
    }

    /// <summary>
    /// Same two-word copy as the other AssignRef overloads, for lo handles.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe lo* AssignRef(lo* _This, lo* rhs)
    {
        int refCounted = *(int*)rhs;
        *(int*)_This = refCounted;
        *(int*)((nint)_This + 4) = *(int*)((nint)rhs + 4);
        if (refCounted != 0)
        {
            cry((CamRefCnt*)refCounted);
        }
        return _This;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe lv* AssignRef(lv* _This, lv* rhs)
    {
        int refCounted = *(int*)rhs;
        *(int*)_This = refCounted;
        *(int*)((nint)_This + 4) = *(int*)((nint)rhs + 4);
        if (refCounted != 0)
        {
            cry((CamRefCnt*)refCounted);
        }
        return _This;
    }

    /// <summary>
    /// Word 4 holds the buffer; ctr is called only when it is non-zero, and the word is left as it
    /// was.
    /// </summary>
    internal static unsafe void ReleaseString(lx* _This)
    {
        uint buffer = (uint)(*(int*)((nint)_This + 4));
        if (buffer != 0u)
        {
            ctr(buffer);
        }
    }

    /// <summary>
    /// Puts the handle into its empty state with both words zero, which ReleaseString then treats
    /// as nothing to pass to ctr.
    /// </summary>
    internal static unsafe lx* InitNull(lx* _This, null_proxy* unnamed)
    {
        *(int*)_This = 0;
        *(int*)((nint)_This + 4) = 0;
        return _This;
    }

    internal static unsafe ma* GetHolder(lz* _This)
    {
        return (ma*)_This;
    }

    internal static unsafe void Release(ma* _This)
    {
        CamRefCnt* ptr = (CamRefCnt*)(*(int*)_This);
        if (ptr != null)
        {
            ctq(ptr);
        }
    }

    internal static unsafe mc* GetPointer(ma* _This)
    {
        return (mc*)(*(int*)((nint)_This + 4));
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe ma* AssignRef(ma* _This, ma* rhs)
    {
        int refCounted = *(int*)rhs;
        *(int*)_This = refCounted;
        *(int*)((nint)_This + 4) = *(int*)((nint)rhs + 4);
        if (refCounted != 0)
        {
            cry((CamRefCnt*)refCounted);
        }
        return _This;
    }

    /// <summary>
    /// Exchanges both words between the two handles with plain copies, so neither cry nor ctq is
    /// called and no count changes.
    /// </summary>
    internal static unsafe void Swap(ma* _This, ma* rhs)
    {
        mc* pointer = (mc*)(*(int*)((nint)_This + 4));
        *(int*)((nint)_This + 4) = *(int*)((nint)rhs + 4);
        *(int*)((nint)rhs + 4) = (int)pointer;
        CamRefCnt* counter = (CamRefCnt*)(*(int*)_This);
        *(int*)_This = *(int*)rhs;
        *(int*)rhs = (int)counter;
    }

    /// <summary>
    /// Builds a handle from one pointer, with the object acting as its own counter: both words get
    /// ptr, and cry is called on it when non-null. The int argument is not read.
    /// </summary>
    internal static unsafe ma* ConstructRef(ma* _This, mc* ptr, int unnamed)
    {
        *(int*)_This = (int)ptr;
        *(int*)((nint)_This + 4) = (int)ptr;
        if (ptr != null)
        {
            cry((CamRefCnt*)ptr);
        }
        return _This;
    }

    /// <summary>
    /// Makes a string whose counter word is 0 and whose word 4 points at p. With no counter, handle
    /// assignment never calls cry for it.
    /// </summary>
    internal static unsafe CamString* InitLiteral(CamString* _This, c.ly* p)
    {
        *(int*)_This = 0;
        *(int*)((nint)_This + 4) = (int)p;
        return _This;
    }

    internal static unsafe CamString* InitLiteral(CamString* _This, c.e* p)
    {
        *(int*)_This = 0;
        *(int*)((nint)_This + 4) = (int)p;
        return _This;
    }

    internal static unsafe void DestroyNullValue(CamXNullValue* _This)
    {
        csb((CamException*)_This);
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe mf* AssignRef(mf* _This, mf* rhs)
    {
        int refCounted = *(int*)rhs;
        *(int*)_This = refCounted;
        *(int*)((nint)_This + 4) = *(int*)((nint)rhs + 4);
        if (refCounted != 0)
        {
            cry((CamRefCnt*)refCounted);
        }
        return _This;
    }

    internal static unsafe void Release(mf* _This)
    {
        CamRefCnt* ptr = (CamRefCnt*)(*(int*)_This);
        if (ptr != null)
        {
            ctq(ptr);
        }
    }

    internal static unsafe CamUndefinedIntValue* GetPointer(mf* _This)
    {
        return (CamUndefinedIntValue*)(*(int*)((nint)_This + 4));
    }

    /// <summary>
    /// Same single-pointer construction as the ma overload, for a CamCrs object.
    /// </summary>
    internal static unsafe je* ConstructRef(je* _This, CamCrs* ptr, int unnamed)
    {
        *(int*)_This = (int)ptr;
        *(int*)((nint)_This + 4) = (int)ptr;
        if (ptr != null)
        {
            cry((CamRefCnt*)ptr);
        }
        return _This;
    }

    internal static unsafe mf* ConstructRef(mf* _This, CamUndefinedIntValue* ptr, int unnamed)
    {
        *(int*)_This = (int)ptr;
        *(int*)((nint)_This + 4) = (int)ptr;
        if (ptr != null)
        {
            cry((CamRefCnt*)ptr);
        }
        return _This;
    }

    /// <summary>
    /// Plain read of the 32-bit word at offset 8; GetFieldAt12 reads the word at offset 12.
    /// </summary>
    internal static unsafe int GetFieldAt8(mp* _This)
    {
        return *(int*)((nint)_This + 8);
    }

    internal static unsafe int GetFieldAt12(mp* _This)
    {
        return *(int*)((nint)_This + 12);
    }

    /// <summary>
    /// The link to the next node is stored at offset 0 of the node, so the node address is also the
    /// address of that link.
    /// </summary>
    internal static unsafe std.my._Node** NextNode(std.my._Node* _Pnode)
    {
        return (std.my._Node**)_Pnode;
    }

    internal static unsafe void DestroyContainer(nf* _This)
    {
    }

    internal static unsafe void SwapContainer(nf* _This, std.el* inoutvec)
    {
    }

    /// <summary>
    /// Returns the constant 6 whatever the object holds.
    /// </summary>
    internal static unsafe int GetKind(mi* _This)
    {
        return 6;
    }

    /// <summary>
    /// Capacity in 4-byte slots, (end − first) &gt;&gt; 2, so 64 bytes give 16. A null first word
    /// means no block, and the result is 0.
    /// </summary>
    internal static unsafe uint VectorCapacity(std.mk* _This)
    {
        uint first = (uint)(*(int*)((nint)_This + 4));
        int result;
        if (first == 0u)
        {
            result = 0;
        }
        else
        {
            result = *(int*)((nint)_This + 12) - (int)first >> 2;
        }
        return (uint)result;
    }

    internal static unsafe std.nn* VectorEnd(std.mk* _This, std.nn* result)
    {
        *(int*)result = *(int*)((nint)_This + 8);
        return result;
    }

    /// <summary>
    /// Size in 4-byte slots, (last − first) &gt;&gt; 2; when first and last are both 0 the result
    /// is 0.
    /// </summary>
    internal static unsafe uint VectorSize(std.mk* _This)
    {
        return (uint)(*(int*)((nint)_This + 8) - *(int*)((nint)_This + 4) >> 2);
    }

    /// <summary>
    /// Writes *_Val into _Count slots starting at _Ptr and returns the address just past the last
    /// one written, _Ptr + 4 × _Count. A count of 5 returns _Ptr + 20.
    /// </summary>
    internal static unsafe mj** VectorFill(std.mk* _This, mj** _Ptr, uint _Count, mj** _Val)
    {
        mj** ptr = _Ptr;
        uint remaining = _Count;
        if (0u < _Count)
        {
            do
            {
                *(int*)ptr = *(int*)_Val;
                remaining--;
                ptr = (mj**)((nint)ptr + 4);
            } while (remaining > 0u);
        }
        return (mj**)((int)(_Count * 4u) + (nint)_Ptr);
    }

    /// <summary>
    /// Frees the block through the one-argument delete; the count argument is not read.
    /// </summary>
    internal static unsafe void Deallocate(std.nu* _This, nh** _Ptr, uint unnamed)
    {
        delete(_Ptr);
    }

    internal static unsafe std.nn* VectorBegin(std.mk* _This, std.nn* result)
    {
        *(int*)result = *(int*)((nint)_This + 4);
        return result;
    }

    internal static unsafe std.nn* IteratorConstruct(std.nn* _This, mj** _Ptr)
    {
        *(int*)_This = (int)_Ptr;
        return _This;
    }

    /// <summary>
    /// Element distance between two iterators: the byte difference shifted right by 2. The shift is
    /// arithmetic, so an iterator 12 bytes before _Right gives −3.
    /// </summary>
    internal static unsafe int IteratorDifference(std.me* _This, std.me* _Right)
    {
        return *(int*)_This - *(int*)_Right >> 2;
    }

    /// <summary>
    /// 1073741823 is 2^30 − 1, the largest count of 4-byte slots whose byte total fits in 32 bits.
    /// </summary>
    internal static unsafe uint VectorMaxSize(std.mk* _This)
    {
        return 1073741823u;
    }

    /// <summary>
    /// No body: the slots hold plain pointers, which need no per-element destruction.
    /// </summary>
    internal static unsafe void VectorDestroy(std.mk* _This, mj** _First, mj** _Last)
    {
    }

    internal static unsafe void Deallocate(std.ny* _This, mj** _Ptr, uint unnamed)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Advances by _Off slots, multiplying by 4 with a shift; a negative _Off moves backward.
    /// </summary>
    internal static unsafe std.nn* IteratorAdvance(std.nn* _This, int _Off)
    {
        *(int*)_This = *(int*)_This + (_Off << 2);
        return _This;
    }

    internal static unsafe std.me* IteratorConstruct(std.me* _This, mj** _Ptr)
    {
        *(int*)_This = (int)_Ptr;
        return _This;
    }

    internal static unsafe uint AllocatorMaxSize(std.ny* _This)
    {
        return 1073741823u;
    }

    internal static unsafe std.me* IteratorAdvance(std.me* _This, int _Off)
    {
        *(int*)_This = *(int*)_This + (_Off << 2);
        return _This;
    }

    /// <summary>
    /// Fills _Count slots of raw memory with *_Val; for a plain pointer slot, writing the value is
    /// all the construction needed.
    /// </summary>
    internal static unsafe void UninitializedFill(mj** _First, uint _Count, mj** _Val, std.ny* _Al)
    {
        mj** ptr = _First;
        uint remaining = _Count;
        if (0u < _Count)
        {
            do
            {
                *(int*)ptr = *(int*)_Val;
                remaining--;
                ptr = (mj**)((nint)ptr + 4);
            } while (remaining > 0u);
        }
    }

    /// <summary>
    /// Copies the slots [_First, _Last) to _Ptr with memmove_s, which tolerates overlap, and
    /// returns _Ptr advanced by the same byte count. Three slots move 12 bytes and return _Ptr +
    /// 12, while an empty range skips the call and returns _Ptr.
    /// </summary>
    internal static unsafe mj** VectorCopy(std.mk* _This, mj** _First, mj** _Last, mj** _Ptr)
    {
        uint count = (uint)(int)((nint)_Last - (nint)_First >> 2);
        int byteCount = (int)count * 4;
        nint end = byteCount + (nint)_Ptr;
        if (count > 0u)
        {
            memmove_s(_Ptr, (uint)byteCount, _First, (uint)byteCount);
        }
        return (mj**)end;
    }

    /// <summary>
    /// Writes *_Val into every slot from _First up to, but not including, _Last; equal pointers
    /// write nothing.
    /// </summary>
    internal static unsafe void Fill(mj** _First, mj** _Last, mj** _Val)
    {
        mj** ptr = _First;
        if ((nint)_First != (nint)_Last)
        {
            do
            {
                *(int*)ptr = *(int*)_Val;
                ptr = (mj**)((nint)ptr + 4);
            } while ((nint)ptr != (nint)_Last);
        }
    }

    /// <summary>
    /// Copies [_First, _Last) so that the copy ends exactly at _Dest, and returns the new start,
    /// _Dest − 4 × count. Two slots move 8 bytes to _Dest − 8; memmove_s keeps the result correct
    /// when source and destination overlap.
    /// </summary>
    internal static unsafe mj** CopyBackward(mj** _First, mj** _Last, mj** _Dest)
    {
        int count = (int)((nint)_Last - (nint)_First >> 2);
        int byteCount = count * 4;
        // The start is computed before the count check, so an empty range returns _Dest itself.
        mj** start = (mj**)((nint)_Dest - byteCount);
        if (count > 0)
        {
            memmove_s(start, (uint)byteCount, _First, (uint)byteCount);
        }
        return start;
    }

    internal static unsafe void DestroyRange(mj** _First, mj** _Last, std.ny* _Al)
    {
    }

    /// <summary>
    /// Writes the node pointer stored at offset 4 of the list into result.
    /// </summary>
    internal static unsafe std.mm.mo* ListBegin(std.mm* _This, std.mm.mo* result)
    {
        *(int*)result = *(int*)((nint)_This + 4);
        return result;
    }

    /// <summary>
    /// A default iterator holds a null node pointer.
    /// </summary>
    internal static unsafe std.mm.mo* IteratorInit(std.mm.mo* _This)
    {
        *(int*)_This = 0;
        return _This;
    }

    /// <summary>
    /// The element value sits 8 bytes into each node; the first word of the node is the next link
    /// read by NextNode.
    /// </summary>
    internal static unsafe ml.EventListener** IteratorDeref(std.mm.mo* _This)
    {
        return (ml.EventListener**)(*(int*)_This + 8);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IteratorNotEqual(std.mm.mn* _This, std.mm.mn* _Right)
    {
        return *(int*)_This != *(int*)_Right;
    }

    /// <summary>
    /// Wraps a node pointer as an iterator with no extra state.
    /// </summary>
    internal static unsafe std.mm.mo* IteratorInit(std.mm.mo* _This, std.my._Node* _Pnode)
    {
        *(int*)_This = (int)_Pnode;
        return _This;
    }

    internal static unsafe std.mm.mn* IteratorInit(std.mm.mn* _This)
    {
        *(int*)_This = 0;
        return _This;
    }

    internal static unsafe ml.EventListener** IteratorDeref(std.mm.mn* _This)
    {
        return (ml.EventListener**)(*(int*)_This + 8);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IteratorEqual(std.mm.mn* _This, std.mm.mn* _Right)
    {
        return *(int*)_This == *(int*)_Right;
    }

    /// <summary>
    /// Returns the address of the value slot at offset 8, the same offset that IteratorDeref uses.
    /// </summary>
    internal static unsafe ml.EventListener** NodeValue(std.my._Node* _Pnode)
    {
        return (ml.EventListener**)((nint)_Pnode + 8);
    }

    internal static unsafe std.mm.mn* IteratorInit(std.mm.mn* _This, std.my._Node* _Pnode)
    {
        *(int*)_This = (int)_Pnode;
        return _This;
    }

    /// <summary>
    /// Reports 2^29 − 1 elements, the same limit as the CamString allocator.
    /// </summary>
    internal static unsafe uint AllocatorMaxSize(std.ni* _This)
    {
        return 536870911u;
    }

    internal static unsafe uint AllocatorMaxSize(std.nq* _This)
    {
        return 536870911u;
    }

    /// <summary>
    /// Comparator on 16-bit keys that returns −1, 0 or 1. Only arg1's flag word at offset 0 chooses
    /// the key: zero compares the ushort at offset 4 in both records, non-zero the one at offset 6.
    /// Keys 3 and 7 give −1, and equal keys give 0.
    /// </summary>
    internal static unsafe int CompareByFirstPoint(void* arg1, void* arg2)
    {
        int result;
        if (*(int*)arg1 == 0)
        {
            // Explicit comparisons rather than subtraction keep the result to exactly −1, 0 or 1.
            ushort right = *(ushort*)((nint)arg2 + 4);
            ushort left = *(ushort*)((nint)arg1 + 4);
            if (left < right)
            {
                result = -1;
            }
            else
            {
                result = ((left > right) ? 1 : 0);
            }
        }
        else
        {
            ushort right = *(ushort*)((nint)arg2 + 4 + 2);
            ushort left = *(ushort*)((nint)arg1 + 4 + 2);
            if (left < right)
            {
                result = -1;
            }
            else
            {
                result = ((left > right) ? 1 : 0);
            }
        }
        return result;
    }

    /// <summary>
    /// Same scheme as CompareByFirstPoint, but on the keys at offset 8 when arg1's flag is zero and
    /// offset 10 otherwise.
    /// </summary>
    internal static unsafe int CompareBySecondPoint(void* arg1, void* arg2)
    {
        int result;
        if (*(int*)arg1 == 0)
        {
            ushort right = *(ushort*)((nint)arg2 + 4 + 4);
            ushort left = *(ushort*)((nint)arg1 + 4 + 4);
            if (left < right)
            {
                result = -1;
            }
            else
            {
                result = ((left > right) ? 1 : 0);
            }
        }
        else
        {
            ushort right = *(ushort*)((nint)arg2 + 4 + 6);
            ushort left = *(ushort*)((nint)arg1 + 4 + 6);
            if (left < right)
            {
                result = -1;
            }
            else
            {
                result = ((left > right) ? 1 : 0);
            }
        }
        return result;
    }

    /// <summary>
    /// Euclidean distance between two points, each stored as a ushort x at offset 0 and a ushort y
    /// at offset 2.
    /// </summary>
    internal static unsafe double Distance(eu* p1, eu* p2)
    {
        // Subtraction is done in double, so a negative difference stays negative instead of
        // wrapping. Points (0,0) and (3,4) give dx −3, dy −4 and a distance of 5.
        double dx = *(ushort*)p1 - (double)*(ushort*)p2;
        double dy = *(ushort*)((nint)p1 + 2) - (double)*(ushort*)((nint)p2 + 2);
        return Math.Sqrt(dy * dy + dx * dx);
    }

    /// <summary>
    /// Scalar tag: selects the overloads that fill and copy pointer slots with plain writes and
    /// memmove_s.
    /// </summary>
    internal static unsafe std._Scalar_ptr_iterator_tag PtrCategory(mj*** _Val, mj*** __unnamed001)
    {
        return default(std._Scalar_ptr_iterator_tag);
    }

    /// <summary>
    /// Tagged twin of the untagged UninitializedFill for these slots; the tags are not read.
    /// </summary>
    internal static unsafe void UninitializedFill(mj** _First, uint _Count, mj** _Val, std.ny* __unnamed003, std._Scalar_ptr_iterator_tag __unnamed004, std._Range_checked_iterator_tag __unnamed005)
    {
        mj** ptr = _First;
        uint remaining = _Count;
        if (0u < _Count)
        {
            do
            {
                *(int*)ptr = *(int*)_Val;
                remaining--;
                ptr = (mj**)((nint)ptr + 4);
            } while (remaining > 0u);
        }
    }

    /// <summary>
    /// Same byte-count copy as VectorCopy, into raw memory; plain pointer slots need no
    /// constructor.
    /// </summary>
    internal static unsafe mj** UninitializedCopy(mj** _First, mj** _Last, mj** _Dest, std.ny* _Al)
    {
        uint count = (uint)(int)((nint)_Last - (nint)_First >> 2);
        int byteCount = (int)count * 4;
        nint end = byteCount + (nint)_Dest;
        if (count > 0u)
        {
            memmove_s(_Dest, (uint)byteCount, _First, (uint)byteCount);
        }
        return (mj**)end;
    }

    /// <summary>
    /// Fills [_First, _Last) with *_Val, advancing _First itself rather than a copy of it.
    /// </summary>
    internal static unsafe void FillUnchecked(mj** _First, mj** _Last, mj** _Val)
    {
        if ((nint)_First != (nint)_Last)
        {
            do
            {
                *(int*)_First = *(int*)_Val;
                _First = (mj**)((nint)_First + 4);
            } while ((nint)_First != (nint)_Last);
        }
    }

    /// <summary>
    /// Returns the caller's tag buffer unchanged; only the overload it matches matters.
    /// </summary>
    internal static unsafe std.random_access_iterator_tag* IteratorCategory(std.random_access_iterator_tag* __result, mj*** __unnamed001, mj*** __unnamed002)
    {
        return __result;
    }

    /// <summary>
    /// Returns an empty move tag that selects the UninitializedMove and CopyBackward overloads
    /// taking it.
    /// </summary>
    internal static unsafe std._Undefined_move_tag MoveCategory(mj*** __unnamed000)
    {
        return default(std._Undefined_move_tag);
    }

    /// <summary>
    /// Same backward copy as the untagged CopyBackward; the tags only pick this overload.
    /// </summary>
    internal static unsafe mj** CopyBackward(mj** _First, mj** _Last, mj** _Dest, std.random_access_iterator_tag _First_dest_cat, std._Undefined_move_tag __unnamed004, std._Range_checked_iterator_tag __unnamed005)
    {
        int count = (int)((nint)_Last - (nint)_First >> 2);
        int byteCount = count * 4;
        mj** start = (mj**)((nint)_Dest - byteCount);
        if (count > 0)
        {
            memmove_s(start, (uint)byteCount, _First, (uint)byteCount);
        }
        return start;
    }

    /// <summary>
    /// No body: pointer slots need no destruction.
    /// </summary>
    internal static unsafe void DestroyRange(mj** _First, mj** _Last, std.ny* _Al, std._Scalar_ptr_iterator_tag __unnamed003)
    {
    }

    /// <summary>
    /// UninitializedCopy for nh slots, with the same 4-byte arithmetic: four slots copy 16 bytes
    /// and return _Dest + 16.
    /// </summary>
    internal static unsafe nh** UninitializedCopy(nh** _First, nh** _Last, nh** _Dest, std.nu* _Al)
    {
        uint count = (uint)(int)((nint)_Last - (nint)_First >> 2);
        int byteCount = (int)count * 4;
        nint end = byteCount + (nint)_Dest;
        if (count > 0u)
        {
            memmove_s(_Dest, (uint)byteCount, _First, (uint)byteCount);
        }
        return (nh**)end;
    }

    /// <summary>
    /// Fills _Count nh slots with *_Val; zero slots means no write.
    /// </summary>
    internal static unsafe void UninitializedFill(nh** _First, uint _Count, nh** _Val, std.nu* _Al)
    {
        nh** ptr = _First;
        uint remaining = _Count;
        if (0u < _Count)
        {
            do
            {
                *(int*)ptr = *(int*)_Val;
                remaining--;
                ptr = (nh**)((nint)ptr + 4);
            } while (remaining > 0u);
        }
    }

    /// <summary>
    /// No body: nh slots are plain pointers.
    /// </summary>
    internal static unsafe void DestroyRange(nh** _First, nh** _Last, std.nu* _Al)
    {
    }

    /// <summary>
    /// Untagged fill for mj slots, matching the tagged FillN overloads.
    /// </summary>
    internal static unsafe void FillN(mj** _First, uint _Count, mj** _Val)
    {
        mj** ptr = _First;
        uint remaining = _Count;
        if (0u < _Count)
        {
            do
            {
                *(int*)ptr = *(int*)_Val;
                remaining--;
                ptr = (mj**)((nint)ptr + 4);
            } while (remaining > 0u);
        }
    }

    /// <summary>
    /// The move is done as a byte copy, since moving and copying a plain pointer are the same
    /// operation.
    /// </summary>
    internal static unsafe mj** UninitializedMove(mj** _First, mj** _Last, mj** _Dest, std.ny* _Al, std._Undefined_move_tag __unnamed004, std._Range_checked_iterator_tag __unnamed005)
    {
        // The slot count is the byte span shifted right by 2, so 20 bytes give 5. This assumes
        // _Last is not before _First.
        uint count = (uint)(int)((nint)_Last - (nint)_First >> 2);
        int byteCount = (int)count * 4;
        nint end = byteCount + (nint)_Dest;
        if (count > 0u)
        {
            memmove_s(_Dest, (uint)byteCount, _First, (uint)byteCount);
        }
        return (mj**)end;
    }

    /// <summary>
    /// Scalar-tag overload of the backward copy, with the same start computation: start is _Dest −
    /// 4 × count.
    /// </summary>
    internal static unsafe mj** CopyBackward(mj** _First, mj** _Last, mj** _Dest, std.random_access_iterator_tag __unnamed003, std._Scalar_ptr_iterator_tag __unnamed004, std._Range_checked_iterator_tag __unnamed005)
    {
        int count = (int)((nint)_Last - (nint)_First >> 2);
        int byteCount = count * 4;
        mj** start = (mj**)((nint)_Dest - byteCount);
        if (count > 0)
        {
            memmove_s(start, (uint)byteCount, _First, (uint)byteCount);
        }
        return start;
    }

    /// <summary>
    /// Scalar tag for nh slots, which selects the memmove_s-based copy and the write-only fill
    /// below.
    /// </summary>
    internal static unsafe std._Scalar_ptr_iterator_tag PtrCategory(nh*** _Val, nh*** __unnamed001)
    {
        return default(std._Scalar_ptr_iterator_tag);
    }

    /// <summary>
    /// Tagged copy of nh slots; it returns _Dest advanced by the copied byte count.
    /// </summary>
    internal static unsafe nh** UninitializedCopy(nh** _First, nh** _Last, nh** _Dest, std.nu* __unnamed003, std._Scalar_ptr_iterator_tag __unnamed004, std._Range_checked_iterator_tag __unnamed005)
    {
        uint count = (uint)(int)((nint)_Last - (nint)_First >> 2);
        int byteCount = (int)count * 4;
        nint end = byteCount + (nint)_Dest;
        if (count > 0u)
        {
            memmove_s(_Dest, (uint)byteCount, _First, (uint)byteCount);
        }
        return (nh**)end;
    }

    /// <summary>
    /// Tagged fill of nh slots, identical in effect to the untagged overload.
    /// </summary>
    internal static unsafe void UninitializedFill(nh** _First, uint _Count, nh** _Val, std.nu* __unnamed003, std._Scalar_ptr_iterator_tag __unnamed004, std._Range_checked_iterator_tag __unnamed005)
    {
        nh** ptr = _First;
        uint remaining = _Count;
        if (0u < _Count)
        {
            do
            {
                *(int*)ptr = *(int*)_Val;
                remaining--;
                ptr = (nh**)((nint)ptr + 4);
            } while (remaining > 0u);
        }
    }

    /// <summary>
    /// No body, like the untagged nh DestroyRange.
    /// </summary>
    internal static unsafe void DestroyRange(nh** _First, nh** _Last, std.nu* _Al, std._Scalar_ptr_iterator_tag __unnamed003)
    {
    }

    /// <summary>
    /// Returns the caller's buffer unchanged to pick the random-access overloads.
    /// </summary>
    internal static unsafe std.random_access_iterator_tag* IteratorCategory(std.random_access_iterator_tag* __result, mj*** __unnamed001)
    {
        return __result;
    }

    /// <summary>
    /// Random-access tagged fill of mj slots; the tags are not read.
    /// </summary>
    internal static unsafe void FillN(mj** _First, uint _Count, mj** _Val, std.random_access_iterator_tag __unnamed003, std._Range_checked_iterator_tag __unnamed004)
    {
        mj** ptr = _First;
        uint remaining = _Count;
        if (0u < _Count)
        {
            do
            {
                *(int*)ptr = *(int*)_Val;
                remaining--;
                ptr = (mj**)((nint)ptr + 4);
            } while (remaining > 0u);
        }
    }

    /// <summary>
    /// Untagged move of mj slots, done as the same memmove_s byte copy.
    /// </summary>
    internal static unsafe mj** UninitializedMove(mj** _First, mj** _Last, mj** _Dest, std.ny* _Al)
    {
        uint count = (uint)(int)((nint)_Last - (nint)_First >> 2);
        int byteCount = (int)count * 4;
        nint end = byteCount + (nint)_Dest;
        if (count > 0u)
        {
            memmove_s(_Dest, (uint)byteCount, _First, (uint)byteCount);
        }
        return (mj**)end;
    }

    /// <summary>
    /// Untagged fill of nh slots, stepping 4 bytes per slot.
    /// </summary>
    internal static unsafe void FillN(nh** _First, uint _Count, nh** _Val)
    {
        nh** ptr = _First;
        uint remaining = _Count;
        if (0u < _Count)
        {
            do
            {
                *(int*)ptr = *(int*)_Val;
                remaining--;
                ptr = (nh**)((nint)ptr + 4);
            } while (remaining > 0u);
        }
    }

    /// <summary>
    /// Fills mj slots by counting _Count down and moving _First in place.
    /// </summary>
    internal static unsafe void FillN(mj** _First, uint _Count, mj** _Val, std._Range_checked_iterator_tag __unnamed003)
    {
        if (0u < _Count)
        {
            do
            {
                *(int*)_First = *(int*)_Val;
                _Count--;
                _First = (mj**)((nint)_First + 4);
            } while (_Count > 0u);
        }
    }

    /// <summary>
    /// Scalar-tagged copy of mj slots into raw memory; it returns the end of the written range.
    /// </summary>
    internal static unsafe mj** UninitializedCopy(mj** _First, mj** _Last, mj** _Dest, std.ny* __unnamed003, std._Scalar_ptr_iterator_tag __unnamed004, std._Range_checked_iterator_tag __unnamed005)
    {
        uint count = (uint)(int)((nint)_Last - (nint)_First >> 2);
        int byteCount = (int)count * 4;
        nint end = byteCount + (nint)_Dest;
        if (count > 0u)
        {
            memmove_s(_Dest, (uint)byteCount, _First, (uint)byteCount);
        }
        return (mj**)end;
    }

    /// <summary>
    /// Returns the caller's tag buffer unchanged for nh slot iterators.
    /// </summary>
    internal static unsafe std.random_access_iterator_tag* IteratorCategory(std.random_access_iterator_tag* __result, nh*** __unnamed001)
    {
        return __result;
    }

    /// <summary>
    /// Random-access tagged fill of nh slots; the tags are not read.
    /// </summary>
    internal static unsafe void FillN(nh** _First, uint _Count, nh** _Val, std.random_access_iterator_tag __unnamed003, std._Range_checked_iterator_tag __unnamed004)
    {
        nh** ptr = _First;
        uint remaining = _Count;
        if (0u < _Count)
        {
            do
            {
                *(int*)ptr = *(int*)_Val;
                remaining--;
                ptr = (nh**)((nint)ptr + 4);
            } while (remaining > 0u);
        }
    }

    /// <summary>
    /// Fills nh slots by counting _Count down in place; a zero count writes nothing.
    /// </summary>
    internal static unsafe void FillN(nh** _First, uint _Count, nh** _Val, std._Range_checked_iterator_tag __unnamed003)
    {
        if (0u < _Count)
        {
            do
            {
                *(int*)_First = *(int*)_Val;
                _Count--;
                _First = (nh**)((nint)_First + 4);
            } while (_Count > 0u);
        }
    }
}
