/*
 * Exercises a shapefile schema's attribute collection and the saving of features through
 * `ShapefileDataSet.Save`, then reads the written files back with the NetTopologySuite Esri
 * reader. Native attributes and features come from `Module1` and are wrapped with
 * `EngineMarshal.ToEngineObject`. The collection must be readable and editable, and it must reject
 * bad indexes, nulls and use after dispose. xUnit builds a new instance for each test, so each
 * test gets its own temporary folder and attribute pointers, and the folder is removed in
 * `Dispose`. Wrappers are compared by their native pointer through `MarshalRep`, not by wrapper
 * identity.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Daldatec.Engine;
using Daldatec.Internal.Engine;
using NetTopologySuite.IO.Esri;
using Xunit;

public class ShapefileTests : IDisposable
{
    /// <summary>
    /// A fresh temporary subdirectory per test instance keeps the files written by different tests
    /// apart.
    /// </summary>
    private readonly string folder_ = Directory.CreateTempSubdirectory().FullName;

    /// <summary>
    /// `Schema` passes these three pointers in the order `NAME`, `POP`, `CODE`, so their starting
    /// indexes are 0, 1 and 2.
    /// </summary>
    private readonly IntPtr name_ = Module1.CreateAttribute("NAME", 'C', 20, 0);
    private readonly IntPtr pop_ = Module1.CreateAttribute("POP", 'N', 10, 0);
    private readonly IntPtr code_ = Module1.CreateAttribute("CODE", 'C', 5, 0);

    public void Dispose()
    {
        // The delete is recursive, which removes every `.shp`, `.shx` and `.prj` file a test
        // wrote.
        Directory.Delete(folder_, true);
    }

    private ShapefileSchema Schema()
    {
        // Each call builds a new native schema over the same three attributes, so edits to one
        // schema leave another schema's list unchanged.
        return EngineMarshal.ToEngineObject<ShapefileSchema>(Module1.CreateSchema(name_, pop_, code_));
    }

    private static ShapefileAttribute Attribute(IntPtr ptr)
    {
        // Each call makes a new wrapper, and `IndexOf` and `Remove` still find it, so matching
        // goes by the wrapped native object.
        return EngineMarshal.ToEngineObject<ShapefileAttribute>(ptr);
    }

    private static Feature Point(double x, double y, string name, int pop, string code)
    {
        var values = new Dictionary<string, object> { ["NAME"] = name, ["POP"] = pop, ["CODE"] = code };
        return EngineMarshal.ToEngineObject<Feature>(Module1.CreatePointFeature(x, y, values));
    }

    private static IntPtr MarshalRep(EngineObject o)
    {
        return EngineMarshalRep.GetRep(o);
    }

    private static string[] Columns(string shp)
    {
        return Shapefile.ReadAllFeatures(shp).First().Attributes.GetNames();
    }

    [Fact]
    public void TheAttributeListIsReadAndChangedThroughTheSchema()
    {
        ShapefileSchema schema = Schema();
        ShapefileAttributeCollection attributes = schema.Attributes;
        Assert.Equal(3, attributes.Count);
        Assert.Equal(2, attributes.IndexOf(Attribute(code_)));
        Assert.Equal(1, attributes.IndexOf(attributes[1]));
        // The second `Remove` returns `false` because the attribute is already gone, and the count
        // stays at 2.
        Assert.True(attributes.Remove(Attribute(code_)));
        Assert.False(attributes.Remove(Attribute(code_)));
        // A new read of `schema.Attributes` sees the removal, so the collection edits the schema
        // itself rather than a copy.
        Assert.Equal(2, schema.Attributes.Count);
        attributes.Insert(0, Attribute(code_));
        Assert.Equal(new[] { code_, name_, pop_ }, attributes.Select(MarshalRep).ToArray());
        // Dropping index 2 (`POP`) and then replacing index 1 (`NAME`) with `POP` gives `CODE`,
        // `POP`. The saved file has only those columns even though the feature still carries a
        // `NAME` value.
        attributes.RemoveAt(2);
        attributes[1] = Attribute(pop_);
        string shp = Path.Combine(folder_, "listed.shp");
        ShapefileDataSet.Save(shp, schema, new[] { Point(1, 2, "Ayr", 3, "A") });
        Assert.Equal(new[] { "CODE", "POP" }, Columns(shp));
        attributes.Clear();
        Assert.Empty(schema.Attributes);
    }

    [Fact]
    public void BadIndexOrNullAttributeThrows()
    {
        ShapefileAttributeCollection attributes = Schema().Attributes;
        // With a count of 3, indexes 3 and -1 both fall outside 0..2.
        Assert.Throws<ArgumentOutOfRangeException>(() => attributes[3]);
        Assert.Throws<ArgumentOutOfRangeException>(() => attributes[-1]);
        Assert.Throws<ArgumentOutOfRangeException>(() => attributes.RemoveAt(3));
        Assert.Throws<ArgumentOutOfRangeException>(() => attributes.Insert(4, Attribute(code_)));
        Assert.Throws<ArgumentNullException>(() => attributes.Add(null));
        Assert.Throws<ArgumentNullException>(() => attributes[0] = null);
        // None of the rejected calls changed the list.
        Assert.Equal(3, attributes.Count);
    }

    [Fact]
    public void CopyToChecksInOrder()
    {
        ShapefileAttributeCollection attributes = Schema().Attributes;
        var array = new ShapefileAttribute[5];
        // Checks come in this order: disposed, then null array, then negative index, then room.
        // Index 3 in a 5-slot array leaves 2 slots for 3 items, so the error is reported against
        // `array`.
        Assert.Throws<ArgumentOutOfRangeException>(() => attributes.CopyTo(array, -1));
        Assert.Equal("array", Assert.Throws<ArgumentException>(() => attributes.CopyTo(array, 3)).ParamName);
        attributes.CopyTo(array, 2);
        Assert.Equal(new[] { name_, pop_, code_ }, array.Skip(2).Select(MarshalRep).ToArray());
        // A null array is reported before the bad index -1.
        Assert.Throws<ArgumentNullException>(() => attributes.CopyTo(null, -1));
        attributes.Dispose();
        // After dispose, the disposed check wins over both the null array and the bad index.
        Assert.Throws<ObjectDisposedException>(() => attributes.CopyTo(null, -1));
    }

    [Fact]
    public void ADisposedSchemaOrCollectionThrows()
    {
        ShapefileSchema schema = Schema();
        schema.Dispose();
        // Reading `Attributes` from a disposed schema throws instead of returning a collection.
        Assert.Throws<ObjectDisposedException>(() => schema.Attributes);
        ShapefileAttributeCollection attributes = Schema().Attributes;
        attributes.Dispose();
        Assert.Throws<ObjectDisposedException>(() => attributes.GetEnumerator());
        // Both the generic and the non-generic `GetEnumerator` check for disposal.
        Assert.Throws<ObjectDisposedException>(() => ((System.Collections.IEnumerable)attributes).GetEnumerator());
    }

    [Fact]
    public void SaveWritesTheFeaturesPointsAndTheSchemasColumns()
    {
        string shp = Path.Combine(folder_, "towns.shp");
        ShapefileDataSet.Save(shp, Schema(), new[] { Point(1.5, 2, "Ayr", 300, "AY"), Point(-3, 4.25, "Troon", 40, "TR") });
        var read = Shapefile.ReadAllFeatures(shp);
        Assert.Equal(new[] { (1.5, 2.0), (-3.0, 4.25) }, read.Select(f => (f.Geometry.Coordinate.X, f.Geometry.Coordinate.Y)));
        Assert.Equal(new[] { "NAME", "POP", "CODE" }, read[0].Attributes.GetNames());
        // `POP` is read back as the integer 40, so numeric columns keep their values through the
        // round trip.
        Assert.Equal(new object[] { "Troon", 40, "TR" }, read[1].Attributes.GetValues());
        Assert.True(File.Exists(Path.ChangeExtension(shp, ".shx")));
        // No `.prj` file is written when `Save` is called without a CRS.
        Assert.False(File.Exists(Path.ChangeExtension(shp, ".prj")));
    }

    [Fact]
    public void SaveWithACrsWritesItsWkt()
    {
        const string wkt = "GEOGCS[\"GCS_WGS_1984\",DATUM[\"D_WGS_1984\",SPHEROID[\"WGS_1984\",6378137.0,298.257223563]],PRIMEM[\"Greenwich\",0.0],UNIT[\"Degree\",0.0174532925199433]]";
        string shp = Path.Combine(folder_, "crs.shp");
        Crs crs = EngineMarshal.ToEngineObject<Crs>(Module1.CreateCrs(wkt));
        ShapefileDataSet.Save(shp, Schema(), crs, new[] { Point(0, 0, "Ayr", 1, "A") });
        // The `.prj` file holds exactly the CRS WKT text, with nothing added or reformatted.
        Assert.Equal(wkt, File.ReadAllText(Path.ChangeExtension(shp, ".prj")));
    }

    [Fact]
    public void SaveRejectsNullArguments()
    {
        ShapefileSchema schema = Schema();
        Feature[] features = new Feature[0];
        // Each null argument is reported under its own parameter name.
        Assert.Equal("filename", Assert.Throws<ArgumentNullException>(() => ShapefileDataSet.Save(null, schema, features)).ParamName);
        Assert.Equal("schema", Assert.Throws<ArgumentNullException>(() => ShapefileDataSet.Save("a.shp", null, features)).ParamName);
        Assert.Equal("features", Assert.Throws<ArgumentNullException>(() => ShapefileDataSet.Save("a.shp", schema, null)).ParamName);
    }
}
