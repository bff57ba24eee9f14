// Stand-in for the native Daldatec engine: the declarations of the native types that the
// wrappers and Module1 point at. The engine is 32-bit, so each type is sized from what the
// helpers read and write; types that nothing reads into stay empty.
using System.Runtime.InteropServices;

internal struct CamAttributeSet { }
internal struct CamCrs { }
internal struct CamFeature { }
internal struct CamMapPackageDataSet { }
internal struct CamMapPackageQuery { }
internal struct CamMifDataSet { }
internal struct CamMySqlDataSet { }
internal struct CamOgrDataSet { }
internal struct CamOgrQuery { }
internal struct CamOracleDataSet { }
internal struct CamRasterCacheDataSet { }
internal struct CamRasterCacheQuery { }
internal struct CamRpf { }
internal struct CamRpfQuery { }
internal struct CamS57DataSet { }
internal struct CamShapeWriter { }
internal struct CamShapefileAttribute { }
internal struct CamShapefileDataSet { }
internal struct CamShapefileQuery { }
internal struct CamShapefileSchema { }
internal struct CamSqlServerDataSet { }
internal struct CamUndefinedIntValue { }
internal struct CamVpfDataSet { }
internal struct CamVpfQuery { }
internal struct CamXNotSupported { }
internal struct CamXNullValue { }
internal struct CamXPropertyFrozen { }
internal struct CamXPropertyReadOnly { }
internal struct CamXReadOnly { }
internal enum CamDatabaseDataType { }
internal enum CamDatabaseIsolationLevel { }

/// <summary>The reference count at offset 0 of every counted native object.</summary>
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct CamRefCnt { }
/// <summary>A counted text buffer (zero for a literal) at offset 0 and the text at offset 4.</summary>
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct CamString { }
/// <summary>The vtable slot and what() of std::exception, then the message string at 12.</summary>
[StructLayout(LayoutKind.Sequential, Size = 20)] internal struct CamException { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct CamArincKey { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct CamVecNotifier { }

internal struct c {
    internal struct ly { }
    internal struct e { }
}
internal struct ds {
    internal struct EventListener { }
}
internal struct ml {
    internal struct EventListener { }
}
internal struct dn { }
internal struct dp { }
internal struct en { }
internal struct es { }
internal struct ll { }
internal struct ls { }
internal struct mc { }
internal struct mi { }
internal struct mj { }
internal struct nf { }
internal struct nh { }
internal struct null_proxy { }
/// <summary>A rectangle of four 16-bit values: xmin, ymin, xmax, ymax.</summary>
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct dq { }
/// <summary>A point of two 16-bit values: x, y.</summary>
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eu { }
// Two-slot handles: the reference counter at offset 0 and the object at offset 4.
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct cl { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct dd { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct df { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct je { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct kg { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct kj { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct lj { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct lk { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ln { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct lo { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct lr { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct lv { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct lx { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct lz { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ma { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct mf { }
// Property values: a string, a double, a bool, a data type, an int, an isolation level.
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ke { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct lm { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct lf { }
[StructLayout(LayoutKind.Sequential, Size = 1)] internal struct lg { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct lh { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct li { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct lq { }
// Objects whose fields at offsets 8 and 12 are read.
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct dw { }
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct mp { }

namespace std {
    using System.Runtime.InteropServices;

    internal struct random_access_iterator_tag { }
    internal struct _Nonscalar_ptr_iterator_tag { }
    internal struct _Scalar_ptr_iterator_tag { }
    internal struct _Undefined_move_tag { }
    internal struct _Range_checked_iterator_tag { }
    // Allocators, vector bases and elements that nothing reads into.
    internal struct et { }
    internal struct ex { }
    internal struct ez { }
    internal struct fb { }
    internal struct fi { }
    internal struct fo { }
    internal struct ft { }
    internal struct fx { }
    internal struct fz { }
    internal struct kl { }
    internal struct kn { }
    internal struct ko { }
    internal struct ni { }
    internal struct nq { }
    internal struct nu { }
    internal struct ny { }
    // Vectors: the allocator slot, then first, last and end-of-storage at offsets 4, 8, 12.
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct dr { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct el { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct ew { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct ki { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct mk { }
    // Iterators: one address.
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct cg { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct ch { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct fh { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct fj { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct kd { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct me { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct nn { }
    /// <summary>A string: the address of its text.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct f { }
    /// <summary>The vtable slot and what() of std::exception, then the message at offset 12.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct logic_error { }

    // Lists: the allocator slot, the head node at offset 4, the size at offset 8.
    [StructLayout(LayoutKind.Sequential, Size = 12)]
    internal struct dt {
        [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct du { }
        [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct dv { }
    }
    [StructLayout(LayoutKind.Sequential, Size = 12)]
    internal struct mm {
        [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct mn { }
        [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct mo { }
    }
    // List nodes: the next and previous links, then the value at offset 8.
    internal struct ef {
        [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct _Node { }
    }
    internal struct my {
        [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct _Node { }
    }
}
