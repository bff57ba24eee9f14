// Saves three towns to a shapefile in the folder named on the command line, then reads it back.
// The host's part (making the native schema, attributes and features, and wrapping them) uses
// the native engine stand-in in stubs/; the rest is the library's public calls.
using System;
using System.Collections.Generic;
using System.IO;
using Daldatec.Engine;
using Daldatec.Internal.Engine;
using NetTopologySuite.IO.Esri;

if (args.Length != 1)
{
    Console.Error.WriteLine("usage: SaveShapefile FOLDER");
    return 1;
}

IntPtr code = Module1.CreateAttribute("CODE", 'C', 5, 0);
var schema = EngineMarshal.ToEngineObject<ShapefileSchema>(Module1.CreateSchema(
    Module1.CreateAttribute("NAME", 'C', 20, 0), Module1.CreateAttribute("POP", 'N', 10, 0), code));
var features = new List<Feature>();
foreach (var (x, y, name, pop, id) in new[] { (-4.63, 55.46, "Ayr", 46870, "AYR"), (-4.66, 55.54, "Troon", 14750, "TRN"), (-4.50, 55.61, "Kilmarnock", 46970, "KMK") })
{
    var values = new Dictionary<string, object> { ["NAME"] = name, ["POP"] = pop, ["CODE"] = id };
    features.Add(EngineMarshal.ToEngineObject<Feature>(Module1.CreatePointFeature(x, y, values)));
}

Console.WriteLine($"attributes: {schema.Attributes.Count}");
schema.Attributes.Remove(EngineMarshal.ToEngineObject<ShapefileAttribute>(code));
Directory.CreateDirectory(args[0]);
string shp = Path.Combine(args[0], "towns.shp");
ShapefileDataSet.Save(shp, schema, features);

foreach (var feature in Shapefile.ReadAllFeatures(shp))
{
    Console.WriteLine($"{feature.Geometry}: {string.Join(", ", feature.Attributes.GetNames())} = {string.Join(", ", feature.Attributes.GetValues())}");
}
return 0;
