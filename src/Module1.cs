internal partial class Module1
{
	/// <summary>
	/// Copies an 8-byte key field by field (an int, then a short at byte 4, then a ushort at byte
	/// 6) and returns self so calls can be chained.
	/// </summary>
	[global::System.Runtime.CompilerServices.SpecialName]
	internal static unsafe CamArincKey* bni(CamArincKey* self, CamArincKey* source)
	{
		*(int*)self = *(int*)source;
		*((short*)self + 2L) = *((short*)source + 2L);
		*((ushort*)self + 3L) = *((ushort*)source + 3L);
		return self;
	}

	/// <summary>
	/// Copies both ints before looking at the first one. A nonzero first int is then handed to cry
	/// as a CamRefCnt pointer, so self already holds that pointer when cry sees it. A zero first
	/// int skips the call.
	/// </summary>
	[global::System.Runtime.CompilerServices.SpecialName]
	internal static unsafe dd* bnj(dd* self, dd* source)
	{
		int refCounted = *(int*)source;
		*(int*)self = refCounted;
		*((int*)self + 1L) = *((int*)source + 1L);
		if (refCounted != 0)
		{
			cry((CamRefCnt*)refCounted);
		}
		return self;
	}

	/// <summary>
	/// Same two-int copy as bnj, applied to df, with the same hand-off of a nonzero first int to
	/// cry.
	/// </summary>
	[global::System.Runtime.CompilerServices.SpecialName]
	internal static unsafe df* bnk(df* self, df* source)
	{
		int refCounted = *(int*)source;
		*(int*)self = refCounted;
		*((int*)self + 1L) = *((int*)source + 1L);
		if (refCounted != 0)
		{
			cry((CamRefCnt*)refCounted);
		}
		return self;
	}

	/// <summary>
	/// Returns the third 4-byte slot of self; bnm returns the fourth.
	/// </summary>
	internal static unsafe int bnl(dw* self)
	{
		return *((int*)self + 2L);
	}

	internal static unsafe int bnm(dw* self)
	{
		return *((int*)self + 3L);
	}

	/// <summary>
	/// Reinterprets the node address as the address of its first field, which is read as a node
	/// pointer.
	/// </summary>
	internal static unsafe global::std.ef._Node** bnt(global::std.ef._Node* _Pnode)
	{
		return (global::std.ef._Node**)_Pnode;
	}

	/// <summary>
	/// Overload with no values: it writes nothing, so the four ushorts keep whatever bytes were
	/// already there.
	/// </summary>
	internal static unsafe dq* bnu(dq* self)
	{
		return self;
	}

	internal static unsafe void bot(en* self)
	{
	}

	internal static unsafe void bov(en* self, global::std.el* inoutvec)
	{
	}

	/// <summary>
	/// Returns 6 without reading self.
	/// </summary>
	internal static unsafe int bpd(dn* self)
	{
		return 6;
	}

	/// <summary>
	/// Stores the four values in order at ushort slots 0 to 3. Nothing checks that xmin &lt;= xmax
	/// or ymin &lt;= ymax. The later methods that subtract min from max (btn, bto) or test ranges
	/// (brv, bva) rely on the caller keeping that order.
	/// </summary>
	internal static unsafe dq* bnu(dq* self, ushort xmin, ushort ymin, ushort xmax, ushort ymax)
	{
		*(ushort*)self = xmin;
		*((ushort*)self + 1L) = ymin;
		*((ushort*)self + 2L) = xmax;
		*((ushort*)self + 3L) = ymax;
		return self;
	}

	/// <summary>
	/// Copies all four ushort slots from source; returns self for chaining.
	/// </summary>
	[global::System.Runtime.CompilerServices.SpecialName]
	internal static unsafe dq* bnu(dq* self, dq* source)
	{
		*(ushort*)self = *(ushort*)source;
		*((ushort*)self + 1L) = *((ushort*)source + 1L);
		*((ushort*)self + 2L) = *((ushort*)source + 2L);
		*((ushort*)self + 3L) = *((ushort*)source + 3L);
		return self;
	}

	/// <summary>
	/// The second slot holds the start of storage and is handed to delete only when nonzero. All
	/// three pointer slots are then zeroed, so a second call sees zero and skips delete.
	/// </summary>
	internal static unsafe void bpg(global::std.ew* self)
	{
		uint first = *((uint*)self + 1L);
		if (first != 0)
		{
			delete((void*)first);
		}
		*((int*)self + 1L) = 0;
		*((int*)self + 2L) = 0;
		*((int*)self + 3L) = 0;
	}

	internal static unsafe void bpj(global::std.fb* self)
	{
	}

	internal static unsafe ushort bpl(dq* self)
	{
		return *(ushort*)self;
	}

	internal static unsafe ushort bpm(dq* self)
	{
		return *((ushort*)self + 1L);
	}

	internal static unsafe ushort bpn(dq* self)
	{
		return *((ushort*)self + 2L);
	}

	internal static unsafe ushort bpo(dq* self)
	{
		return *((ushort*)self + 3L);
	}

	/// <summary>
	/// Capacity is (end of storage - start) &gt;&gt; 3, counting 8-byte elements; subtraction binds
	/// tighter than the shift. Example: start 0x1000 and end 0x1040 give 0x40 &gt;&gt; 3 = 8. A
	/// zero start yields 0 without reading the end slot.
	/// </summary>
	internal static unsafe uint bpp(global::std.el* self)
	{
		uint first = *((uint*)self + 1L);
		int capacity;
		if (first == 0)
		{
			capacity = 0;
		}
		else
		{
			capacity = *((int*)self + 3L) - (int)first >> 3;
		}
		return (uint)capacity;
	}

	/// <summary>
	/// Writes the third slot (one past the last element) into result; bqe writes the second slot,
	/// the first element.
	/// </summary>
	internal static unsafe global::std.fh* bpq(global::std.el* self, global::std.fh* result)
	{
		*(int*)result = *((int*)self + 2L);
		return result;
	}

	/// <summary>
	/// Size is (last - first) &gt;&gt; 3. When both slots are zero, as after bpg or bqg, this is 0.
	/// </summary>
	internal static unsafe uint bpr(global::std.el* self)
	{
		return unchecked((uint)(*((int*)self + 2L) - *((int*)self + 1L) >> 3));
	}

	/// <summary>
	/// Same release-and-zero sequence as bpg.
	/// </summary>
	internal static unsafe void bpv(global::std.ew* self)
	{
		uint first = *((uint*)self + 1L);
		if (first != 0)
		{
			delete((void*)first);
		}
		*((int*)self + 1L) = 0;
		*((int*)self + 2L) = 0;
		*((int*)self + 3L) = 0;
	}

	internal static unsafe void bpw(global::std.fi* self)
	{
	}

	/// <summary>
	/// Assignment that copies nothing from source.
	/// </summary>
	[global::System.Runtime.CompilerServices.SpecialName]
	internal static unsafe global::std.ez* bpx(global::std.ez* self, global::std.ez* source)
	{
		return self;
	}

	/// <summary>
	/// Same capacity rule as bpp but for 4-byte elements: (end - start) &gt;&gt; 2.
	/// </summary>
	internal static unsafe uint bpy(global::std.dr* self)
	{
		uint first = *((uint*)self + 1L);
		int capacity;
		if (first == 0)
		{
			capacity = 0;
		}
		else
		{
			capacity = *((int*)self + 3L) - (int)first >> 2;
		}
		return (uint)capacity;
	}

	internal static unsafe global::std.fj* bpz(global::std.dr* self, global::std.fj* result)
	{
		*(int*)result = *((int*)self + 2L);
		return result;
	}

	/// <summary>
	/// Element count for 4-byte elements: (last - first) &gt;&gt; 2.
	/// </summary>
	internal static unsafe uint bqa(global::std.dr* self)
	{
		return unchecked((uint)(*((int*)self + 2L) - *((int*)self + 1L) >> 2));
	}

	/// <summary>
	/// Writes the 4-byte value at _Val into _Count consecutive slots starting at _Ptr. It returns
	/// _Ptr + _Count * 4 bytes, one past the last slot written; with _Count 0 it returns _Ptr
	/// unchanged.
	/// </summary>
	internal static unsafe dp** bqc(global::std.dr* self, dp** _Ptr, uint _Count, dp** _Val)
	{
		uint remaining = _Count;
		dp** dest = _Ptr;
		if (0 < _Count)
		{
			do
			{
				*(int*)dest = *(int*)_Val;
				remaining--;
				dest = dest + 1L;
			}
			while (0 < remaining);
		}
		return (dp**)((int)(_Count * 4) + (nint)_Ptr);
	}

	/// <summary>
	/// _Count is ignored; the whole block is handed to delete.
	/// </summary>
	internal static unsafe void bqd(global::std.ft* self, es** _Ptr, uint _Count)
	{
		delete(_Ptr);
	}

	internal static unsafe global::std.fh* bqe(global::std.el* self, global::std.fh* result)
	{
		*(int*)result = *((int*)self + 1L);
		return result;
	}

	/// <summary>
	/// Returns false when no storage is taken and true when it is. The three slots are zeroed
	/// first, so self is validly empty even on the false return.
	/// </summary>
	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool bqg(global::std.ew* self, uint _Capacity)
	{
		*((int*)self + 1L) = 0;
		*((int*)self + 2L) = 0;
		*((int*)self + 3L) = 0;
		// A zero capacity allocates nothing and leaves all slots zero.
		if (_Capacity == 0)
		{
			return false;
		}
		// 536870911 * 8 = 4294967288, the largest 8-byte multiple that still fits in 32 bits.
		// Capacities above it are sent to bqy before any size is computed.
		if (536870911 < _Capacity)
		{
			bqy();
		}
		// First and last both start at the new block, making the size 0. The end slot is storage +
		// capacity * 8; for example capacity 4 at 0x2000 gives 0x2020.
		global::std.ex* storage = bqz((global::std.ez*)self, _Capacity);
		*((int*)self + 1L) = (int)storage;
		*((int*)self + 2L) = (int)storage;
		*((int*)self + 3L) = (int)(unchecked((nint)(_Capacity * 8)) + (nint)storage);
		return true;
	}

	internal static unsafe void bqh(global::std.ew* self, global::std.ex* _First, global::std.ex* _Last)
	{
	}

	internal static unsafe void bqj(global::std.ez* self, global::std.ex* _Ptr, uint _Count)
	{
		delete(_Ptr);
	}

	internal static unsafe global::std.fj* bqk(global::std.dr* self, global::std.fj* result)
	{
		*(int*)result = *((int*)self + 1L);
		return result;
	}

	/// <summary>
	/// Points the iterator at _Ptr by storing the address in its only slot.
	/// </summary>
	internal static unsafe global::std.fh* bqm(global::std.fh* self, dq* _Ptr)
	{
		*(int*)self = (int)_Ptr;
		return self;
	}

	/// <summary>
	/// Distance in 8-byte elements between two iterator addresses. The arithmetic shift keeps the
	/// sign, so the result is negative when self precedes _Right. Example: 0x1010 - 0x1000 = 16
	/// &gt;&gt; 3 = 2.
	/// </summary>
	internal static unsafe int bqo(global::std.cg* self, global::std.cg* _Right)
	{
		return unchecked((int)(*(int*)self - *(int*)_Right) >> 3);
	}

	internal static unsafe global::std.fj* bqp(global::std.fj* self, dp** _Ptr)
	{
		*(int*)self = (int)_Ptr;
		return self;
	}

	/// <summary>
	/// Same as bqo but in 4-byte steps.
	/// </summary>
	internal static unsafe int bqr(global::std.ch* self, global::std.ch* _Right)
	{
		return unchecked((int)(*(int*)self - *(int*)_Right) >> 2);
	}

	/// <summary>
	/// Returns the same 536870911 limit that bqg checks before allocating 8-byte elements.
	/// </summary>
	internal static unsafe uint bqs(global::std.el* self)
	{
		return 536870911u;
	}

	internal static unsafe void bqt(global::std.el* self, dq* _First, dq* _Last)
	{
	}

	internal static unsafe void bqv(global::std.fx* self, dq* _Ptr, uint _Count)
	{
		delete(_Ptr);
	}

	internal static unsafe uint bqx(global::std.ew* self)
	{
		return 536870911u;
	}

	/// <summary>
	/// Limit for 4-byte elements: 1073741823 * 4 = 4294967292, which still fits in 32 bits.
	/// </summary>
	internal static unsafe uint bra(global::std.dr* self)
	{
		return 1073741823u;
	}

	internal static unsafe void brb(global::std.dr* self, dp** _First, dp** _Last)
	{
	}

	internal static unsafe void brd(global::std.fz* self, dp** _Ptr, uint _Count)
	{
		delete(_Ptr);
	}

	/// <summary>
	/// Moves the iterator by _Off 8-byte elements; a negative _Off moves it back. brh does the same
	/// in 4-byte steps.
	/// </summary>
	internal static unsafe global::std.fh* brf(global::std.fh* self, int _Off)
	{
		*(int*)self = *(int*)self + _Off * 8;
		return self;
	}

	internal static unsafe global::std.cg* brg(global::std.cg* self, dq* _Ptr)
	{
		*(int*)self = (int)_Ptr;
		return self;
	}

	internal static unsafe global::std.fj* brh(global::std.fj* self, int _Off)
	{
		*(int*)self = *(int*)self + _Off * 4;
		return self;
	}

	internal static unsafe global::std.ch* bri(global::std.ch* self, dp** _Ptr)
	{
		*(int*)self = (int)_Ptr;
		return self;
	}

	internal static unsafe uint brj(global::std.fx* self)
	{
		return 536870911u;
	}

	internal static unsafe uint brk(global::std.ez* self)
	{
		return 536870911u;
	}

	internal static unsafe uint brl(global::std.fz* self)
	{
		return 1073741823u;
	}

	/// <summary>
	/// Same 8-byte advance as brf, for the cg iterator; brn below uses 4-byte steps.
	/// </summary>
	internal static unsafe global::std.cg* brm(global::std.cg* self, int _Off)
	{
		*(int*)self = *(int*)self + _Off * 8;
		return self;
	}

	internal static unsafe global::std.ch* brn(global::std.ch* self, int _Off)
	{
		*(int*)self = *(int*)self + _Off * 4;
		return self;
	}

	/// <summary>
	/// Midpoint of each axis. The sum is taken in double so two ushorts near 65535 cannot wrap, and
	/// the uint cast truncates. Example: x 3 and 8 give 5.5, stored as 5. The largest result,
	/// (65535 + 65535) * 0.5 = 65535, still fits in 16 bits.
	/// </summary>
	internal static unsafe eu* bru(dq* self, eu* result)
	{
		*(short*)result = (short)(unchecked((int)(uint)((uint)(*((ushort*)self + 2L) + (double)*(ushort*)self) * 0.5)) & 0xFFFF);
		*((short*)result + 1L) = (short)(unchecked((int)(uint)((uint)(*((ushort*)self + 3L) + (double)*((ushort*)self + 1L)) * 0.5)) & 0xFFFF);
		return result;
	}

	/// <summary>
	/// Overlap test with inclusive bounds: boxes that only touch along an edge count as
	/// overlapping. Example: x 0..10 against x 10..20 returns true.
	/// </summary>
	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool brv(dq* self, dq* other)
	{
		if (*((ushort*)other + 2L) >= *(ushort*)self && *(ushort*)other <= *((ushort*)self + 2L) && *((ushort*)other + 3L) >= *((ushort*)self + 1L) && *((ushort*)other + 1L) <= *((ushort*)self + 3L))
		{
			return true;
		}
		return false;
	}

	/// <summary>
	/// Grows self in place to the bounding box of both: the smaller of the two minima and the
	/// larger of the two maxima on each axis. other is never written.
	/// </summary>
	internal static unsafe void brw(dq* self, dq* other)
	{
		ushort otherMinX = *(ushort*)other;
		ushort minX = *(ushort*)self;
		ushort newMinX;
		if (minX <= otherMinX)
		{
			newMinX = minX;
		}
		else
		{
			newMinX = otherMinX;
		}
		*(ushort*)self = newMinX;
		ushort otherMinY = *((ushort*)other + 1L);
		ushort minY = *((ushort*)self + 1L);
		ushort newMinY;
		if (minY <= otherMinY)
		{
			newMinY = minY;
		}
		else
		{
			newMinY = otherMinY;
		}
		*((ushort*)self + 1L) = newMinY;
		ushort otherMaxX = *((ushort*)other + 2L);
		ushort maxX = *((ushort*)self + 2L);
		ushort newMaxX;
		if (maxX > otherMaxX)
		{
			newMaxX = maxX;
		}
		else
		{
			newMaxX = otherMaxX;
		}
		*((ushort*)self + 2L) = newMaxX;
		ushort otherMaxY = *((ushort*)other + 3L);
		ushort maxY = *((ushort*)self + 3L);
		ushort newMaxY;
		if (maxY > otherMaxY)
		{
			newMaxY = maxY;
		}
		else
		{
			newMaxY = otherMaxY;
		}
		*((ushort*)self + 3L) = newMaxY;
	}

	/// <summary>
	/// Fills _Count slots with the value at _Val; it is bqc's loop without a return value. _Al is
	/// not used.
	/// </summary>
	internal static unsafe void bsb(dp** _First, uint _Count, dp** _Val, global::std.fz* _Al)
	{
		uint remaining = _Count;
		dp** dest = _First;
		if (0 < _Count)
		{
			do
			{
				*(int*)dest = *(int*)_Val;
				remaining--;
				dest = dest + 1L;
			}
			while (0 < remaining);
		}
	}

	internal static unsafe void bsf(global::std.ex* _First, global::std.ex* _Last, global::std.ez* _Al)
	{
	}

	/// <summary>
	/// Copies [_First, _Last) to _Ptr through memmove_s, which tolerates overlapping ranges.
	/// Passing the destination size equal to the byte count keeps memmove_s from rejecting the
	/// copy. Returns one past the last destination slot; an empty range returns _Ptr.
	/// </summary>
	internal static unsafe dp** bsh(global::std.dr* self, dp** _First, dp** _Last, dp** _Ptr)
	{
		uint count = (uint)(int)unchecked((nint)_Last - (nint)_First >> 2);
		int byteCount = (int)count * 4;
		nint end = byteCount + (nint)_Ptr;
		if (count > 0)
		{
			memmove_s(_Ptr, (uint)byteCount, _First, (uint)byteCount);
		}
		return (dp**)end;
	}

	/// <summary>
	/// Stops only when dest equals _Last, so _Last must lie a whole number of 4-byte steps after
	/// _First.
	/// </summary>
	internal static unsafe void bsi(dp** _First, dp** _Last, dp** _Val)
	{
		dp** dest = _First;
		if (_First != _Last)
		{
			do
			{
				*(int*)dest = *(int*)_Val;
				dest = dest + 1L;
			}
			while (dest != _Last);
		}
	}

	/// <summary>
	/// Backward copy: _Dest is the end of the destination and the block is placed just before it.
	/// Example: 3 elements with _Dest 0x3010 give a start of 0x3004, which is returned.
	/// </summary>
	internal static unsafe dp** bsj(dp** _First, dp** _Last, dp** _Dest)
	{
		int count = (int)unchecked((nint)_Last - (nint)_First >> 2);
		int byteCount = count * 4;
		dp** start = (dp**)((nint)_Dest - byteCount);
		if (count > 0)
		{
			memmove_s(start, (uint)byteCount, _First, (uint)byteCount);
		}
		return start;
	}

	internal static unsafe void bsk(dq* _First, dq* _Last, global::std.fx* _Al)
	{
	}

	internal static unsafe void bsn(dp** _First, dp** _Last, global::std.fz* _Al)
	{
	}

	/// <summary>
	/// Builds an iterator from the second 4-byte slot of self.
	/// </summary>
	internal static unsafe global::std.dt.dv* bsq(global::std.dt* self, global::std.dt.dv* result)
	{
		*(int*)result = *((int*)self + 1L);
		return result;
	}

	/// <summary>
	/// Setters matching the bpl to bpo getters, each writing one ushort slot.
	/// </summary>
	internal static unsafe void bpl(dq* self, ushort x)
	{
		*(ushort*)self = x;
	}

	internal static unsafe void bpm(dq* self, ushort y)
	{
		*((ushort*)self + 1L) = y;
	}

	internal static unsafe void bpn(dq* self, ushort x)
	{
		*((ushort*)self + 2L) = x;
	}

	internal static unsafe void bpo(dq* self, ushort y)
	{
		*((ushort*)self + 3L) = y;
	}

	/// <summary>
	/// Stores x then y in the two ushort slots and returns self.
	/// </summary>
	internal static unsafe eu* bsr(eu* self, ushort x, ushort y)
	{
		*(ushort*)self = x;
		*((ushort*)self + 1L) = y;
		return self;
	}

	/// <summary>
	/// Sets the iterator to a null node.
	/// </summary>
	internal static unsafe global::std.dt.dv* bss(global::std.dt.dv* self)
	{
		*(int*)self = 0;
		return self;
	}

	/// <summary>
	/// Returns the node address plus 8 bytes without dereferencing it, so a null iterator yields
	/// address 8 rather than failing here.
	/// </summary>
	internal static unsafe ds.EventListener** bst(global::std.dt.dv* self)
	{
		return (ds.EventListener**)(*(int*)self + 8);
	}

	/// <summary>
	/// Iterators compare by node address only; bta below is the matching equality test.
	/// </summary>
	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool bsv(global::std.dt.du* self, global::std.dt.du* _Right)
	{
		return *(int*)self != *(int*)_Right;
	}

	internal static unsafe global::std.dt.dv* bss(global::std.dt.dv* self, global::std.ef._Node* _Pnode)
	{
		*(int*)self = (int)_Pnode;
		return self;
	}

	internal static unsafe global::std.dt.du* bsx(global::std.dt.du* self)
	{
		*(int*)self = 0;
		return self;
	}

	internal static unsafe ds.EventListener** bsy(global::std.dt.du* self)
	{
		return (ds.EventListener**)(*(int*)self + 8);
	}

	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool bta(global::std.dt.du* self, global::std.dt.du* _Right)
	{
		return *(int*)self == *(int*)_Right;
	}

	/// <summary>
	/// Same +8 offset as bst, taken directly from a node pointer.
	/// </summary>
	internal static unsafe ds.EventListener** btb(global::std.ef._Node* _Pnode)
	{
		return (ds.EventListener**)((nint)_Pnode + 8);
	}

	internal static unsafe global::std.dt.du* bsx(global::std.dt.du* self, global::std.ef._Node* _Pnode)
	{
		*(int*)self = (int)_Pnode;
		return self;
	}

	internal static unsafe uint btf(global::std.et* self)
	{
		return 536870911u;
	}

	internal static unsafe uint bti(global::std.fo* self)
	{
		return 536870911u;
	}

	/// <summary>
	/// qsort-style comparator returning -1, 0 or 1. Only arg1's leading int picks the axis: 0
	/// compares ushort slot 2 (byte 4), anything else compares slot 3 (byte 6). Example: with
	/// selector 0 and slot-2 values 7 and 9, the result is -1.
	/// </summary>
	internal static unsafe int btj(void* arg1, void* arg2)
	{
		int result;
		if (*(int*)arg1 == 0)
		{
			ushort left = *((ushort*)arg1 + 2L);
			ushort right = *((ushort*)arg2 + 2L);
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
			ushort right = *((ushort*)arg2 + 3L);
			ushort left = *((ushort*)arg1 + 3L);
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
	/// Same scheme as btj, comparing ushort slot 4 (byte 8) when the selector is 0 and slot 5 (byte
	/// 10) otherwise.
	/// </summary>
	internal static unsafe int btk(void* arg1, void* arg2)
	{
		int result;
		if (*(int*)arg1 == 0)
		{
			ushort left = *((ushort*)arg1 + 4L);
			ushort right = *((ushort*)arg2 + 4L);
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
			ushort left = *((ushort*)arg1 + 5L);
			ushort right = *((ushort*)arg2 + 5L);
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
	/// Euclidean distance. The differences are taken in double, so a smaller minus a larger
	/// coordinate goes negative instead of wrapping. Example: (0,0) and (3,4) give 5.
	/// </summary>
	internal static unsafe double btl(eu* p1, eu* p2)
	{
		double dx = *(ushort*)p1 - (double)*(ushort*)p2;
		double dy = *((ushort*)p1 + 1L) - (double)*((ushort*)p2 + 1L);
		return global::System.Math.Sqrt(dy * dy + dx * dx);
	}

	/// <summary>
	/// Perimeter 2 * height + 2 * width in double. Example: 0,0,4,3 gives 14. A box stored with max
	/// below min gives a negative value.
	/// </summary>
	internal static unsafe double btn(dq* self)
	{
		return (*((ushort*)self + 3L) - (double)*((ushort*)self + 1L)) * 2.0 + (*((ushort*)self + 2L) - (double)*(ushort*)self) * 2.0;
	}

	/// <summary>
	/// Area height * width. Example: 0,0,4,3 gives 12; a zero-width box gives 0.
	/// </summary>
	internal static unsafe double bto(dq* self)
	{
		return (*((ushort*)self + 3L) - (double)*((ushort*)self + 1L)) * (*((ushort*)self + 2L) - (double)*(ushort*)self);
	}

	/// <summary>
	/// Minimum of the two values; btt returns the maximum. Ties return equal values either way.
	/// </summary>
	internal static ushort bts(ushort a, ushort b)
	{
		if (a <= b)
		{
			return a;
		}
		return b;
	}

	internal static ushort btt(ushort a, ushort b)
	{
		if (a <= b)
		{
			return b;
		}
		return a;
	}

	/// <summary>
	/// Tag constructors such as this one carry no data; they return a default value of the tag
	/// type.
	/// </summary>
	internal static unsafe global::std._Nonscalar_ptr_iterator_tag btu(dq** first, dq** second)
	{
		return default(global::std._Nonscalar_ptr_iterator_tag);
	}

	internal static unsafe global::std._Scalar_ptr_iterator_tag btw(dp*** first, dp*** second)
	{
		return default(global::std._Scalar_ptr_iterator_tag);
	}

	/// <summary>
	/// Same fill loop as bsb; the allocator and tag parameters are not read.
	/// </summary>
	internal static unsafe void btx(dp** _First, uint _Count, dp** _Val, global::std.fz* _Al, global::std._Scalar_ptr_iterator_tag _Se, global::std._Range_checked_iterator_tag _Uit101)
	{
		uint remaining = _Count;
		dp** dest = _First;
		if (0 < _Count)
		{
			do
			{
				*(int*)dest = *(int*)_Val;
				remaining--;
				dest = dest + 1L;
			}
			while (0 < remaining);
		}
	}

	internal static unsafe global::std.random_access_iterator_tag* bua(global::std.random_access_iterator_tag* tag, dq** first, dq** second)
	{
		return tag;
	}

	internal static unsafe global::std._Undefined_move_tag bub(dq** first)
	{
		return default(global::std._Undefined_move_tag);
	}

	internal static unsafe global::std._Nonscalar_ptr_iterator_tag bud(global::std.ex** first, global::std.ex** second)
	{
		return default(global::std._Nonscalar_ptr_iterator_tag);
	}

	internal static unsafe void bsf(global::std.ex* _First, global::std.ex* _Last, global::std.ez* _Al, global::std._Nonscalar_ptr_iterator_tag _Se)
	{
	}

	/// <summary>
	/// Same forward memmove_s copy as bsh, returning the destination end.
	/// </summary>
	internal static unsafe dp** buf(dp** _First, dp** _Last, dp** _Dest, global::std.fz* _Al)
	{
		uint count = (uint)(int)unchecked((nint)_Last - (nint)_First >> 2);
		int byteCount = (int)count * 4;
		nint end = byteCount + (nint)_Dest;
		if (count > 0)
		{
			memmove_s(_Dest, (uint)byteCount, _First, (uint)byteCount);
		}
		return (dp**)end;
	}

	/// <summary>
	/// Fills [_First, _Last) by advancing the parameter itself; it needs the same reachable _Last
	/// as bsi.
	/// </summary>
	internal static unsafe void bug(dp** _First, dp** _Last, dp** _Val)
	{
		if (_First != _Last)
		{
			do
			{
				*(int*)_First = *(int*)_Val;
				_First = _First + 1L;
			}
			while (_First != _Last);
		}
	}

	internal static unsafe global::std.random_access_iterator_tag* buh(global::std.random_access_iterator_tag* tag, dp*** first, dp*** second)
	{
		return tag;
	}

	internal static unsafe global::std._Undefined_move_tag bui(dp*** first)
	{
		return default(global::std._Undefined_move_tag);
	}

	/// <summary>
	/// Same backward copy as bsj, returning the new destination start.
	/// </summary>
	internal static unsafe dp** buj(dp** _First, dp** _Last, dp** _Dest, global::std.random_access_iterator_tag _First_dest_cat, global::std._Undefined_move_tag _Se, global::std._Range_checked_iterator_tag _Uit165)
	{
		int count = (int)unchecked((nint)_Last - (nint)_First >> 2);
		int byteCount = count * 4;
		dp** start = (dp**)((nint)_Dest - byteCount);
		if (count > 0)
		{
			memmove_s(start, (uint)byteCount, _First, (uint)byteCount);
		}
		return start;
	}

	internal static unsafe void bsk(dq* _First, dq* _Last, global::std.fx* _Al, global::std._Nonscalar_ptr_iterator_tag _Se)
	{
	}

	internal static unsafe void bsn(dp** _First, dp** _Last, global::std.fz* _Al, global::std._Scalar_ptr_iterator_tag _Se)
	{
	}

	/// <summary>
	/// Forward copy for es pointer slots, same byte math as bsh.
	/// </summary>
	internal static unsafe es** buk(es** _First, es** _Last, es** _Dest, global::std.ft* _Al)
	{
		uint count = (uint)(int)unchecked((nint)_Last - (nint)_First >> 2);
		int byteCount = (int)count * 4;
		nint end = byteCount + (nint)_Dest;
		if (count > 0)
		{
			memmove_s(_Dest, (uint)byteCount, _First, (uint)byteCount);
		}
		return (es**)end;
	}

	/// <summary>
	/// Fills _Count es pointer slots with *_Val.
	/// </summary>
	internal static unsafe void bul(es** _First, uint _Count, es** _Val, global::std.ft* _Al)
	{
		uint remaining = _Count;
		es** dest = _First;
		if (0 < _Count)
		{
			do
			{
				*(int*)dest = *(int*)_Val;
				remaining--;
				dest = dest + 1L;
			}
			while (0 < remaining);
		}
	}

	internal static unsafe void bum(es** _First, es** _Last, global::std.ft* _Al)
	{
	}

	/// <summary>
	/// Returns the first corner (slots 0 and 1); bur returns the second (slots 2 and 3).
	/// </summary>
	internal static unsafe eu* buq(dq* self, eu* result)
	{
		*(ushort*)result = *(ushort*)self;
		*((ushort*)result + 1L) = *((ushort*)self + 1L);
		return result;
	}

	internal static unsafe eu* bur(dq* self, eu* result)
	{
		*(ushort*)result = *((ushort*)self + 2L);
		*((ushort*)result + 1L) = *((ushort*)self + 3L);
		return result;
	}

	/// <summary>
	/// Reads x, slot 0; but reads y, slot 1.
	/// </summary>
	internal static unsafe ushort bus(eu* self)
	{
		return *(ushort*)self;
	}

	internal static unsafe ushort but(eu* self)
	{
		return *((ushort*)self + 1L);
	}

	/// <summary>
	/// Copies the four ushorts of *_Val into *_Ptr; a null _Ptr writes nothing. constructed becomes
	/// true on both paths, so the finally block calls delete only if an exception leaves the try
	/// before the flag is set.
	/// </summary>
	internal static unsafe void buu(global::std.fx* self, dq* _Ptr, dq* _Val)
	{
		dq* target = _Ptr;
		void* where = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
			}
			else
			{
				*(ushort*)_Ptr = *(ushort*)_Val;
				*((ushort*)_Ptr + 1L) = *((ushort*)_Val + 1L);
				*((ushort*)_Ptr + 2L) = *((ushort*)_Val + 2L);
				*((ushort*)_Ptr + 3L) = *((ushort*)_Val + 3L);
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete(target, where);
			}
		}
	}

	internal static unsafe void buv(global::std.fx* self, dq* _Ptr)
	{
	}

	internal static unsafe void bux(global::std.ez* self, global::std.ex* _Ptr)
	{
	}

	/// <summary>
	/// Compares the first corner along one axis: dim 0 compares x, any other value compares y.
	/// Returns -1, 0 or 1.
	/// </summary>
	internal static unsafe int buy(dq* self, dq* rect, int dim)
	{
		if (dim == 0)
		{
			ushort other = *(ushort*)rect;
			ushort own = *(ushort*)self;
			if (own < other)
			{
				return -1;
			}
			return (own > other) ? 1 : 0;
		}
		ushort otherY = *((ushort*)rect + 1L);
		ushort ownY = *((ushort*)self + 1L);
		if (ownY < otherY)
		{
			return -1;
		}
		return (ownY > otherY) ? 1 : 0;
	}

	/// <summary>
	/// Same as buy but on the second corner (slots 2 and 3).
	/// </summary>
	internal static unsafe int buz(dq* self, dq* rect, int dim)
	{
		if (dim == 0)
		{
			ushort other = *((ushort*)rect + 2L);
			ushort own = *((ushort*)self + 2L);
			if (own < other)
			{
				return -1;
			}
			return (own > other) ? 1 : 0;
		}
		ushort otherY = *((ushort*)rect + 3L);
		ushort ownY = *((ushort*)self + 3L);
		if (ownY < otherY)
		{
			return -1;
		}
		return (ownY > otherY) ? 1 : 0;
	}

	/// <summary>
	/// Point-in-box test, inclusive on all four edges. Example: box 0,0,10,10 and point (10,5)
	/// returns true. y is read only once x is inside.
	/// </summary>
	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool bva(dq* self, eu* p)
	{
		ushort x = *(ushort*)p;
		if (x >= *(ushort*)self && x <= *((ushort*)self + 2L))
		{
			ushort y = *((ushort*)p + 1L);
			if (y >= *((ushort*)self + 1L) && y <= *((ushort*)self + 3L))
			{
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// Fill loop like bsb, without the allocator.
	/// </summary>
	internal static unsafe void bvb(dp** _First, uint _Count, dp** _Val)
	{
		uint remaining = _Count;
		dp** dest = _First;
		if (0 < _Count)
		{
			do
			{
				*(int*)dest = *(int*)_Val;
				remaining--;
				dest = dest + 1L;
			}
			while (0 < remaining);
		}
	}

	/// <summary>
	/// Forward memmove_s copy returning the destination end; the tags and allocator are unused.
	/// </summary>
	internal static unsafe dp** bve(dp** _First, dp** _Last, dp** _Dest, global::std.fz* _Al, global::std._Undefined_move_tag _Se, global::std._Range_checked_iterator_tag _Uit126)
	{
		uint count = (uint)(int)unchecked((nint)_Last - (nint)_First >> 2);
		int byteCount = (int)count * 4;
		nint end = byteCount + (nint)_Dest;
		if (count > 0)
		{
			memmove_s(_Dest, (uint)byteCount, _First, (uint)byteCount);
		}
		return (dp**)end;
	}

	/// <summary>
	/// Backward copy ending at _Dest, returning the start, as in bsj.
	/// </summary>
	internal static unsafe dp** bvf(dp** _First, dp** _Last, dp** _Dest, global::std.random_access_iterator_tag _Sc1, global::std._Scalar_ptr_iterator_tag _Se, global::std._Range_checked_iterator_tag _Uit122)
	{
		int count = (int)unchecked((nint)_Last - (nint)_First >> 2);
		int byteCount = count * 4;
		dp** start = (dp**)((nint)_Dest - byteCount);
		if (count > 0)
		{
			memmove_s(start, (uint)byteCount, _First, (uint)byteCount);
		}
		return start;
	}

	internal static unsafe global::std._Scalar_ptr_iterator_tag bvg(es*** first, es*** second)
	{
		return default(global::std._Scalar_ptr_iterator_tag);
	}

	/// <summary>
	/// Forward copy of es pointer slots, identical in effect to buk.
	/// </summary>
	internal static unsafe es** bvh(es** _First, es** _Last, es** _Dest, global::std.ft* _Al, global::std._Scalar_ptr_iterator_tag _Se, global::std._Range_checked_iterator_tag _Uit123)
	{
		uint count = (uint)(int)unchecked((nint)_Last - (nint)_First >> 2);
		int byteCount = (int)count * 4;
		nint end = byteCount + (nint)_Dest;
		if (count > 0)
		{
			memmove_s(_Dest, (uint)byteCount, _First, (uint)byteCount);
		}
		return (es**)end;
	}

	/// <summary>
	/// Same fill as bul; the tag parameters are not read.
	/// </summary>
	internal static unsafe void bvi(es** _First, uint _Count, es** _Val, global::std.ft* _Al, global::std._Scalar_ptr_iterator_tag _Se, global::std._Range_checked_iterator_tag _Uit124)
	{
		uint remaining = _Count;
		es** dest = _First;
		if (0 < _Count)
		{
			do
			{
				*(int*)dest = *(int*)_Val;
				remaining--;
				dest = dest + 1L;
			}
			while (0 < remaining);
		}
	}

	internal static unsafe void bum(es** _First, es** _Last, global::std.ft* _Al, global::std._Scalar_ptr_iterator_tag _Se)
	{
	}

	/// <summary>
	/// Same null-guarded four-ushort copy as buu, without the allocator parameter.
	/// </summary>
	internal static unsafe void bvj(dq* _Ptr, dq* _Val)
	{
		dq* target = _Ptr;
		void* where = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
			}
			else
			{
				*(ushort*)_Ptr = *(ushort*)_Val;
				*((ushort*)_Ptr + 1L) = *((ushort*)_Val + 1L);
				*((ushort*)_Ptr + 2L) = *((ushort*)_Val + 2L);
				*((ushort*)_Ptr + 3L) = *((ushort*)_Val + 3L);
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete(target, where);
			}
		}
	}

	internal static unsafe void bvk(dq* _Ptr)
	{
	}

	internal static unsafe void bvm(global::std.ex* _Ptr)
	{
	}

	internal static unsafe global::std.random_access_iterator_tag* bvn(global::std.random_access_iterator_tag* tag, dp*** first)
	{
		return tag;
	}

	/// <summary>
	/// Same fill as bsb; the tags are not read.
	/// </summary>
	internal static unsafe void bvo(dp** _First, uint _Count, dp** _Val, global::std.random_access_iterator_tag _Sc1, global::std._Range_checked_iterator_tag _Uit128)
	{
		uint remaining = _Count;
		dp** dest = _First;
		if (0 < _Count)
		{
			do
			{
				*(int*)dest = *(int*)_Val;
				remaining--;
				dest = dest + 1L;
			}
			while (0 < remaining);
		}
	}

	/// <summary>
	/// Forward copy returning the destination end, as in bsh.
	/// </summary>
	internal static unsafe dp** bvq(dp** _First, dp** _Last, dp** _Dest, global::std.fz* _Al)
	{
		uint count = (uint)(int)unchecked((nint)_Last - (nint)_First >> 2);
		int byteCount = (int)count * 4;
		nint end = byteCount + (nint)_Dest;
		if (count > 0)
		{
			memmove_s(_Dest, (uint)byteCount, _First, (uint)byteCount);
		}
		return (dp**)end;
	}

	/// <summary>
	/// Fills _Count es pointer slots with the value at _Val.
	/// </summary>
	internal static unsafe void bvr(es** _First, uint _Count, es** _Val)
	{
		uint remaining = _Count;
		es** dest = _First;
		if (0 < _Count)
		{
			do
			{
				*(int*)dest = *(int*)_Val;
				remaining--;
				dest = dest + 1L;
			}
			while (0 < remaining);
		}
	}

	/// <summary>
	/// Fill that counts down _Count and advances _First directly instead of using locals.
	/// </summary>
	internal static unsafe void bvs(dp** _First, uint _Count, dp** _Val, global::std._Range_checked_iterator_tag _Uit129)
	{
		if (0 < _Count)
		{
			do
			{
				*(int*)_First = *(int*)_Val;
				_Count--;
				_First = _First + 1L;
			}
			while (0 < _Count);
		}
	}

	/// <summary>
	/// Forward copy identical in effect to bve.
	/// </summary>
	internal static unsafe dp** bvu(dp** _First, dp** _Last, dp** _Dest, global::std.fz* _Al, global::std._Scalar_ptr_iterator_tag _Se, global::std._Range_checked_iterator_tag _Uit121)
	{
		uint count = (uint)(int)unchecked((nint)_Last - (nint)_First >> 2);
		int byteCount = (int)count * 4;
		nint end = byteCount + (nint)_Dest;
		if (count > 0)
		{
			memmove_s(_Dest, (uint)byteCount, _First, (uint)byteCount);
		}
		return (dp**)end;
	}

	/// <summary>
	/// Returns the tag pointer it was given; first is not read.
	/// </summary>
	internal static unsafe global::std.random_access_iterator_tag* bvv(global::std.random_access_iterator_tag* tag, es*** first)
	{
		return tag;
	}
}
