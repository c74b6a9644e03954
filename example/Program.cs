using System;
using System.Reflection;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Runtime;
using GARLETOR.Circuitry;

// Does the host's part: loads GARLETOR as AutoCAD would, reads a few entities into a drawing, opens them as wrappers.
Type start = typeof(DBEntity).Assembly.GetCustomAttribute<ExtensionApplicationAttribute>().Type;
var app = (IExtensionApplication)Activator.CreateInstance(start);
app.Initialize();
using (var db = new Database(true, true))
{
    HostApplicationServices.WorkingDatabase = db;

    var entity = (DBEntity)db.CreateObject("GARLETORAcDbCircuitryEntity").GetObject(OpenMode.ForWrite);
    entity.FontHeight = 2.5;
    entity.SetReplaceProperty();
    Console.WriteLine($"entity: font height {entity.FontHeight}, property {entity.Property}, replace {entity.IsReplaceProperty}");
}
app.Terminate();
