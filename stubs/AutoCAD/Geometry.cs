// Stand-in for AutoCAD's geometry types: plain points and a point collection. Not Autodesk's code.
using System.Collections.Generic;

namespace Autodesk.AutoCAD.Geometry
{
    public readonly struct Point2d
    {
        public Point2d(double x, double y) { X = x; Y = y; }
        public double X { get; }
        public double Y { get; }
    }

    public readonly struct Point3d
    {
        public Point3d(double x, double y, double z) { X = x; Y = y; Z = z; }
        public double X { get; }
        public double Y { get; }
        public double Z { get; }
    }

    /// <summary>
    /// Dispose does nothing in this stub, unlike AutoCAD's collection, which frees its native
    /// array.
    /// </summary>
    public sealed class Point3dCollection : List<Point3d>, System.IDisposable
    {
        public void Dispose() { }
    }
}

namespace Autodesk.AutoCAD.Colors
{
    public enum ColorMethod { ByAci = 195, None = 200 }

    public sealed class Color
    {
        private Color(ColorMethod method, short index) { ColorMethod = method; ColorIndex = index; }
        public ColorMethod ColorMethod { get; }
        public short ColorIndex { get; }
        public static Color FromColorIndex(ColorMethod method, short index) => new Color(method, index);
    }
}
