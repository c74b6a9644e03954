// Stand-in for AutoCAD's graphics-interface text style (AcGiTextStyle and its managed TextStyle): a text size and a
// width factor, and the extents of a text drawn with them. Not Autodesk's code.
using System;
using Autodesk.AutoCAD.Geometry;

public unsafe struct AcGiTextStyle
{
    public double textSize;
    public double xScale;

    // The width and height of the text: each character one text size high and xScale of it wide.
    public static Point2d extents(AcGiTextStyle* p, string text, bool bigFontMode, bool raw)
    {
        return new Point2d(text.Length * p->textSize * p->xScale, text.Length == 0 ? 0 : p->textSize);
    }
}

namespace Autodesk.AutoCAD.GraphicsInterface
{
    public sealed unsafe class TextStyle : Runtime.DisposableWrapper
    {
        private TextStyle(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) { }

        public static TextStyle Create(IntPtr unmanagedPointer, bool autoDelete) => new TextStyle(unmanagedPointer, autoDelete);

        protected override void DeleteUnmanagedObject() => System.Runtime.InteropServices.NativeMemory.Free(UnmanagedObject.ToPointer());
    }
}
