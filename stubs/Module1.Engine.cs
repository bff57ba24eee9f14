// Stand-in for the native Daldatec engine: its counted objects and the calls that the wrappers
// make on them. An object is a block whose first 4 bytes hold its reference count; what it
// holds (a schema's attribute list, an attribute's dBase field, a point feature, a crs's WKT)
// is kept beside it under its address. The save hands on to NetTopologySuite.IO.Esri.Shapefile.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using NetTopologySuite.Geometries;
using NetTopologySuite.IO.Esri;
using NetTopologySuite.IO.Esri.Dbf.Fields;
using NetTopologySuite.IO.Esri.Shapefiles.Writers;

internal partial class Module1
{
    internal sealed record AttributeData(string Name, char Type, int Length, int Decimals);

    internal sealed record PointFeatureData(double X, double Y, IReadOnlyDictionary<string, object> Values);

    private static readonly ConcurrentDictionary<IntPtr, object> objectData_ = new ConcurrentDictionary<IntPtr, object>();

    /// <summary>
    /// Makes a counted object that holds data, if any. The caller holds its one reference.
    /// </summary>
    internal static unsafe IntPtr CreateObject(object data = null)
    {
        IntPtr ptr = (IntPtr)NativeMemory.AllocZeroed(4);
        *(int*)ptr = 1;
        if (data != null)
        {
            objectData_[ptr] = data;
        }
        return ptr;
    }

    internal static IntPtr CreateAttribute(string name, char type, int length, int decimals)
    {
        return CreateObject(new AttributeData(name, type, length, decimals));
    }

    /// <summary>
    /// A schema owns an attribute list, which takes a reference on each attribute.
    /// </summary>
    internal static IntPtr CreateSchema(params IntPtr[] attributes)
    {
        IntPtr list = CreateObject(new List<IntPtr>());
        foreach (IntPtr attribute in attributes)
        {
            AttributeListInsert(list, AttributeListSize(list), attribute);
        }
        return CreateObject(list);
    }

    internal static IntPtr CreatePointFeature(double x, double y, IReadOnlyDictionary<string, object> values)
    {
        return CreateObject(new PointFeatureData(x, y, values));
    }

    internal static IntPtr CreateCrs(string wkt)
    {
        return CreateObject(wkt);
    }

    /// <summary>
    /// Frees an object whose last reference is gone, releasing what it holds.
    /// </summary>
    private static unsafe void Destroy(CamRefCnt* ptr)
    {
        if (objectData_.TryRemove((IntPtr)ptr, out object data))
        {
            if (data is IntPtr list)
            {
                ReleaseObject(list);
            }
            else if (data is List<IntPtr> attributes)
            {
                attributes.ForEach(ReleaseObject);
            }
        }
        NativeMemory.Free(ptr);
    }

    private static unsafe void ReleaseObject(IntPtr ptr)
    {
        ctq((CamRefCnt*)ptr);
    }

    private static T Data<T>(IntPtr ptr)
    {
        return (T)objectData_[ptr];
    }

    internal static IntPtr ShapefileSchemaAttributes(IntPtr schema)
    {
        return Data<IntPtr>(schema);
    }

    internal static int AttributeListSize(IntPtr list)
    {
        return Data<List<IntPtr>>(list).Count;
    }

    internal static IntPtr AttributeListAt(IntPtr list, int index)
    {
        return Data<List<IntPtr>>(list)[index];
    }

    internal static int AttributeListFind(IntPtr list, IntPtr attribute)
    {
        return Data<List<IntPtr>>(list).IndexOf(attribute);
    }

    internal static unsafe void AttributeListSet(IntPtr list, int index, IntPtr attribute)
    {
        List<IntPtr> attributes = Data<List<IntPtr>>(list);
        cry((CamRefCnt*)attribute);
        ReleaseObject(attributes[index]);
        attributes[index] = attribute;
    }

    internal static unsafe void AttributeListInsert(IntPtr list, int index, IntPtr attribute)
    {
        cry((CamRefCnt*)attribute);
        Data<List<IntPtr>>(list).Insert(index, attribute);
    }

    internal static void AttributeListErase(IntPtr list, int index)
    {
        List<IntPtr> attributes = Data<List<IntPtr>>(list);
        IntPtr attribute = attributes[index];
        attributes.RemoveAt(index);
        ReleaseObject(attribute);
    }

    internal static void AttributeListClear(IntPtr list)
    {
        List<IntPtr> attributes = Data<List<IntPtr>>(list);
        attributes.ForEach(ReleaseObject);
        attributes.Clear();
    }

    /// <summary>
    /// Writes filename's .shp, .shx and .dbf, and .prj when a crs is given: one point a feature,
    /// one dbf column per attribute of the schema's list, in its order, each feature's values
    /// taken by attribute name.
    /// </summary>
    internal static void ShapefileSave(string filename, IntPtr schema, IntPtr crs, IntPtr[] features)
    {
        List<IntPtr> attributes = Data<List<IntPtr>>(ShapefileSchemaAttributes(schema));
        DbfField[] fields = attributes.Select(a => CreateField(Data<AttributeData>(a))).ToArray();
        var options = new ShapefileWriterOptions(ShapeType.Point, fields);
        if (crs != IntPtr.Zero)
        {
            options.Projection = Data<string>(crs);
        }
        using (ShapefileWriter writer = Shapefile.OpenWrite(filename, options))
        {
            foreach (IntPtr feature in features)
            {
                PointFeatureData point = Data<PointFeatureData>(feature);
                writer.Geometry = new Point(point.X, point.Y);
                foreach (DbfField field in fields)
                {
                    point.Values.TryGetValue(field.Name, out object value);
                    field.Value = value;
                }
                writer.Write();
            }
        }
    }

    private static DbfField CreateField(AttributeData attribute)
    {
        switch (attribute.Type)
        {
            case 'C':
                return new DbfCharacterField(attribute.Name, attribute.Length);
            case 'N':
                return new DbfNumericDoubleField(attribute.Name, attribute.Length, attribute.Decimals);
            default:
                throw new NotSupportedException("dBase type " + attribute.Type);
        }
    }
}
