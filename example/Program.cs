/*
 * Plays the host for GARLETOR. It creates and initializes the extension application named by the
 * attribute on GARLETOR's assembly. In a new working database it then creates a circuitry entity,
 * a pipe and two poles by class name, and prints what their wrappers report.
 */
using System;
using System.Reflection;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.Runtime;
using GARLETOR.Circuitry;

// Does the host's part: loads GARLETOR as AutoCAD would, reads a few entities into a drawing, opens them as wrappers.
Type start = typeof(DBEntity).Assembly.GetCustomAttribute<ExtensionApplicationAttribute>().Type;
var app = (IExtensionApplication)Activator.CreateInstance(start);
// Runs before any CreateObject below, which throws ArgumentException for a class name that is not
// registered by then.
app.Initialize();
using (var db = new Database(true, true))
{
    HostApplicationServices.WorkingDatabase = db;

    var entity = (DBEntity)db.CreateObject("GARLETORAcDbCircuitryEntity").GetObject(OpenMode.ForWrite);
    entity.FontHeight = 2.5;
    entity.SetReplaceProperty();
    Console.WriteLine($"entity: font height {entity.FontHeight}, property {entity.Property}, replace {entity.IsReplaceProperty}");

    var pipe = (Pipe)db.CreateObject("GARLETORAcDbPipe").GetObject(OpenMode.ForWrite);
    var path = new Polyline();
    path.AddVertexAt(0, new Point2d(0, 0), 0, 0, 0);
    // A bulge of 0.5 makes the segment from (40,0) to (80,0) an arc instead of a straight line.
    path.AddVertexAt(1, new Point2d(40, 0), 0.5, 0, 0);
    path.AddVertexAt(2, new Point2d(80, 0), 0, 0, 0);
    pipe.SetPolyline(path);
    Console.WriteLine($"pipe: {pipe.PointsCount} points, {pipe.PipePolyCurStyle}");

    var a = (Pole)db.CreateObject("GARLETORAcDbPole").GetObject(OpenMode.ForWrite);
    var b = (Pole)db.CreateObject("GARLETORAcDbPole").GetObject(OpenMode.ForWrite);
    ObjectId line = db.CreateObject("GARLETORAcDbPoleLinkLine");
    // Both poles are given the same link line id before the path search between them.
    a.AddAttachEnt(line);
    b.AddAttachEnt(line);
    var paths = CirUtility.GetAllPathBetweenTwoBlock(a.ObjectId, b.ObjectId, RXClass.GetClass(typeof(Pole)), RXClass.GetClass(typeof(PoleLinkLine)));
    Console.WriteLine($"poles: {paths.Count} path of {paths[0].Count} entities between them");
    Console.WriteLine($"pole types: {string.Join(", ", CirUtility.GetPoleType().Keys)}");
    Console.WriteLine($"licensed: {CirUtility.GARLETORSoft}");
}
// This runs after the using block, so the database has already freed its objects and stopped being
// the working database.
app.Terminate();
