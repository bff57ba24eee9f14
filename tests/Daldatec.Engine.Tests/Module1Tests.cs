/*
 * Calls Module1's native helpers directly on stackalloc buffers laid out as the engine types:
 * 16-bit rectangles (dq) and points (eu), sort entries, vector slots and two-slot handles (ma).
 * Each cast reinterprets the buffer, so its size must match the struct size declared for that
 * type.
 */
using System.Runtime.InteropServices;
using Xunit;

public unsafe class Module1Tests
{
    [Fact]
    public void RectangleGeometry()
    {
        ushort* r = stackalloc ushort[] { 0, 0, 10, 5 };
        ushort* p = stackalloc ushort[2];
        // For {0,0,10,5} the expected middle is (5,2), the halves rounded down.
        Module1.bru((dq*)r, (eu*)p);
        Assert.Equal(new ushort[] { 5, 2 }, new[] { p[0], p[1] });
        // 30 is the perimeter 2×(10+5) and 50 the area 10×5. With the x range inverted, the width
        // is -10, so the area is -50.
        Assert.Equal(30.0, Module1.btn((dq*)r));
        Assert.Equal(50.0, Module1.bto((dq*)r));
        ushort* inverted = stackalloc ushort[] { 10, 0, 0, 5 };
        Assert.Equal(-50.0, Module1.bto((dq*)inverted));
        Module1.buq((dq*)r, (eu*)p);
        Assert.Equal(new ushort[] { 0, 0 }, new[] { p[0], p[1] });
        Module1.bur((dq*)r, (eu*)p);
        Assert.Equal(new ushort[] { 10, 5 }, new[] { p[0], p[1] });

        // touching shares only the corner (10,5) and must still count as overlapping. apart starts
        // at x 11 and below at y 6, each one past an edge of r.
        ushort* touching = stackalloc ushort[] { 10, 5, 20, 8 };
        ushort* apart = stackalloc ushort[] { 11, 0, 20, 5 };
        ushort* below = stackalloc ushort[] { 0, 6, 10, 9 };
        Assert.True(Module1.brv((dq*)r, (dq*)touching));
        Assert.False(Module1.brv((dq*)r, (dq*)apart));
        Assert.False(Module1.brv((dq*)r, (dq*)below));

        ushort* other = stackalloc ushort[] { 3, 1, 30, 4 };
        // r must grow only where other lies outside it: xmax goes to 30, while its y range 0..5
        // already covers 1..4. other stays unchanged.
        Module1.brw((dq*)r, (dq*)other);
        Assert.Equal(new ushort[] { 0, 0, 30, 5 }, new[] { r[0], r[1], r[2], r[3] });
        Assert.Equal(new ushort[] { 3, 1, 30, 4 }, new[] { other[0], other[1], other[2], other[3] });
    }

    [Fact]
    public void ContainmentIncludesTheEdges()
    {
        ushort* r = stackalloc ushort[] { 2, 3, 10, 5 };
        ushort* p = stackalloc ushort[2];
        // Both corners count as inside. Each outside point lies one step past a single edge.
        foreach (var (x, y, inside) in new (ushort, ushort, bool)[] { (2, 3, true), (10, 5, true), (1, 4, false), (11, 4, false), (5, 2, false), (5, 6, false) })
        {
            p[0] = x;
            p[1] = y;
            Assert.Equal(inside, Module1.bva((dq*)r, (eu*)p));
        }
    }

    [Fact]
    public void PointDistanceDoesNotWrap()
    {
        ushort* a = stackalloc ushort[] { 0, 0 };
        ushort* b = stackalloc ushort[] { 3, 4 };
        // The 3-4 offset must give 5 in either order, so the 16-bit differences may not wrap when
        // b comes before a.
        Assert.Equal(5.0, Module1.btl((eu*)a, (eu*)b));
        Assert.Equal(5.0, Module1.Distance((eu*)a, (eu*)b));
        Assert.Equal(5.0, Module1.Distance((eu*)b, (eu*)a));
    }

    [Fact]
    public void MinAndMaxOnTies()
    {
        // On a tie, either argument is the expected answer.
        Assert.Equal(3, Module1.bts(3, 7));
        Assert.Equal(3, Module1.bts(7, 3));
        Assert.Equal(5, Module1.bts(5, 5));
        Assert.Equal(7, Module1.btt(3, 7));
        Assert.Equal(7, Module1.btt(7, 3));
        Assert.Equal(5, Module1.btt(5, 5));
    }

    /// <summary>
    /// Entries are a selector int and a rectangle: arg1's selector alone picks x or y, and the
    /// first comparators read the minimum corner, the second the maximum corner.
    /// </summary>
    [Fact]
    public void SortComparatorsCompareTheSelectedCoordinate()
    {
        int* a = stackalloc int[3];
        int* b = stackalloc int[3];
        ushort* ra = (ushort*)(a + 1);
        ushort* rb = (ushort*)(b + 1);
        ra[0] = 1; ra[1] = 9; ra[2] = 5; ra[3] = 2;
        rb[0] = 2; rb[1] = 8; rb[2] = 4; rb[3] = 3;
        a[0] = 0;
        b[0] = 1;
        // With selector 0 (x), the minimum corners give 1 < 2, so -1, and the maximum corners give
        // 5 > 4, so 1. With selector 1 (y), the answers swap: 9 > 8 and 2 < 3.
        Assert.Equal(-1, Module1.btj(a, b));
        Assert.Equal(-1, Module1.CompareByFirstPoint(a, b));
        Assert.Equal(1, Module1.btk(a, b));
        Assert.Equal(1, Module1.CompareBySecondPoint(a, b));
        a[0] = 1;
        b[0] = 0;
        Assert.Equal(1, Module1.btj(a, b));
        Assert.Equal(1, Module1.CompareByFirstPoint(a, b));
        Assert.Equal(-1, Module1.btk(a, b));
        Assert.Equal(-1, Module1.CompareBySecondPoint(a, b));
        Assert.Equal(0, Module1.btj(a, a));

        // Here the axis is passed directly instead of read from a selector, so the same rectangles
        // give the same signs.
        Assert.Equal(-1, Module1.buy((dq*)ra, (dq*)rb, 0));
        Assert.Equal(1, Module1.buy((dq*)ra, (dq*)rb, 1));
        Assert.Equal(1, Module1.buz((dq*)ra, (dq*)rb, 0));
        Assert.Equal(-1, Module1.buz((dq*)ra, (dq*)rb, 1));
    }

    [Fact]
    public void ContainerSizeAndCapacityComeFromTheSlots()
    {
        // The slots mean first 0x1000, last 0x1018, end 0x1040: 24 and 64 bytes. With 8-byte
        // elements that is size 3 and capacity 8; with 4-byte elements it is 6 and 16.
        int* v = stackalloc int[] { 0, 0x1000, 0x1018, 0x1040 };
        Assert.Equal(3u, Module1.bpr((std.el*)v));
        Assert.Equal(8u, Module1.bpp((std.el*)v));
        Assert.Equal(3u, Module1.VectorSize((std.ki*)v));
        Assert.Equal(6u, Module1.bqa((std.dr*)v));
        Assert.Equal(16u, Module1.bpy((std.dr*)v));
        Assert.Equal(6u, Module1.VectorSize((std.mk*)v));
        Assert.Equal(16u, Module1.VectorCapacity((std.mk*)v));
        // With first zero, the capacity must be zero too.
        v[1] = 0;
        Assert.Equal(0u, Module1.bpp((std.el*)v));
        Assert.Equal(0u, Module1.bpy((std.dr*)v));
        Assert.Equal(0u, Module1.VectorCapacity((std.mk*)v));
    }

    [Fact]
    public void VectorBuyOfZeroEmptiesAndOfTooManyFailsBeforeAllocating()
    {
        int* v = stackalloc int[] { 0, 0x1000, 0x1018, 0x1040 };
        // A request of zero returns false and leaves all three slots zero.
        Assert.False(Module1.VectorBuy((std.ki*)v, 0));
        Assert.Equal(new[] { 0, 0, 0 }, new[] { v[1], v[2], v[3] });
        v[1] = 0x1000;
        // 536870912 elements of 8 bytes would need 2^32 bytes, more than a uint holds. Both calls
        // must throw and leave the slots zero.
        Assert.Throws<SEHException>(() => Module1.VectorBuy((std.ki*)v, 536870912u));
        Assert.Throws<SEHException>(() => Module1.bqg((std.ew*)v, 536870912u));
        Assert.Equal(new[] { 0, 0, 0 }, new[] { v[1], v[2], v[3] });
    }

    [Fact]
    public void HandleCopyAndSwap()
    {
        int* a = stackalloc int[] { 0, 0x2000 };
        int* b = stackalloc int[] { 7, 7 };
        // AssignRef must copy both slots, with a zero counter slot. Swap must exchange both slots.
        Module1.AssignRef((ma*)b, (ma*)a);
        Assert.Equal(new[] { 0, 0x2000 }, new[] { b[0], b[1] });
        int* c = stackalloc int[] { 0x3000, 0x3004 };
        Module1.Swap((ma*)a, (ma*)c);
        Assert.Equal(new[] { 0x3000, 0x3004, 0, 0x2000 }, new[] { a[0], a[1], c[0], c[1] });
    }
}
