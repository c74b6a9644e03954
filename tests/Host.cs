using System;
using System.Reflection;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Runtime;
using GARLETOR.Circuitry;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GARLETOR.Circuitry.Tests
{
    // Plays AutoCAD: loads the product through its start once, and keeps a working drawing.
    internal static class Host
    {
        static Host()
        {
            Type start = typeof(DBEntity).Assembly.GetCustomAttribute<ExtensionApplicationAttribute>().Type;
            ((IExtensionApplication)Activator.CreateInstance(start)).Initialize();
            HostApplicationServices.WorkingDatabase = new Database(true, true);
        }

        public static Database Db => HostApplicationServices.WorkingDatabase;

        // Reads an object of the named native class into the drawing and opens it as its wrapper.
        public static T Create<T>(string className) where T : DBObject
        {
            return (T)Db.CreateObject(className).GetObject(OpenMode.ForWrite);
        }
    }
}
