/*
 * Defines the pole fittings drawn as block references — stay bar, stay wire, drawback, burrow and
 * fiber plate — with accessors that read or write their fields in place. String fields are reached
 * through the address of their pointer, narrow (sbyte) or wide (char) as each type stores them. A
 * few methods derive values. The fiber plate's mark text position comes from its block's point,
 * rotation and font height, and the stay wire's count from its style. A drawback's top and bottom
 * elevations come from its one stored elevation and its real height.
 */
using System;
using Autodesk.AutoCAD.Geometry;

// A stay bar: its top diameter, material (ANSI) and length, and whether its length is marked.
internal unsafe struct GARLETORAcDbStayBar
{
    public GARLETORAcDbBlockReference @base;
    public uint topDiameter;
    public sbyte* material;
    public double length;
    public bool isMarkLength;

    internal static AcRxObject* pseudoConstructor() => Module1.rxNewEntity<GARLETORAcDbStayBar>();
}

// A stay wire (or a set of them): its style says how many wires it has.
internal unsafe struct GARLETORAcDbStayWire
{
    public GARLETORAcDbBlockReference @base;
    public sbyte* linePosition;
    public sbyte* topDiameter;
    public sbyte* fixStyle;
    public double rotation;
    public double radius;
    public bool isMarkPattern;
    public bool isDowntown;
    public sbyte* pattern;
    public sbyte* type;
    /// <summary>
    /// style alone decides what StayWireGetCount returns.
    /// </summary>
    public StayWireStyleEnum style;
    public double totalAngle;
    public sbyte* installMethod;

    internal enum StayWireStyleEnum
    {
        /// <summary>
        /// Style_Minimize shares 0 with Style_AnglePole, and Style_Maximize shares 4 with
        /// Style_FourDirection, so neither pair can be told apart by value.
        /// </summary>
        Style_Minimize = 0,
        Style_AnglePole = 0,
        /// <summary>
        /// From Termination on, each style's value equals its wire count.
        /// </summary>
        Style_Termination = 1,
        Style_TwoDirection = 2,
        Style_ThreeDirection = 3,
        Style_FourDirection = 4,
        Style_Maximize = 4
    }

    internal static AcRxObject* pseudoConstructor() => Module1.rxNewEntity<GARLETORAcDbStayWire>();
}

// A drawback (obstacle): its real and drawn size, and its elevation, given at its top or at its bottom.
internal unsafe struct GARLETORAcDbDrawback
{
    public GARLETORAcDbBlockReference @base;
    public bool isMark;
    public double horScale;
    public sbyte* type;
    public double elevation;
    /// <summary>
    /// Decides which end the stored elevation belongs to; see DrawbackGetTopElevation.
    /// </summary>
    public bool useBottomElevation;
    public double realWidth;
    public double realHeight;
    /// <summary>
    /// The drawn width and height are stored apart from the real ones and are not derived from them
    /// here.
    /// </summary>
    public double width;
    public double height;

    internal static AcRxObject* pseudoConstructor() => Module1.rxNewEntity<GARLETORAcDbDrawback>();
}

// A burrow (hole) drawn as a block.
internal unsafe struct GARLETORAcDbBurrow
{
    public GARLETORAcDbBlockReference @base;
    public char* specification;
    public char* type;
    public char* kind;

    internal static AcRxObject* pseudoConstructor() => Module1.rxNewEntity<GARLETORAcDbBurrow>();
}

// A fiber plate: its length and type, and where its mark text stands.
internal unsafe struct GARLETORAcDbFiberPlate
{
    public GARLETORAcDbBlockReference @base;
    public double length;
    public char* type;
    public bool mark;
    /// <summary>
    /// Set by GARLETORAcDbFiberPlate_CalMarkTextPosition and not updated by anything else shown.
    /// </summary>
    public Point3d markTextPosition;

    internal static AcRxObject* pseudoConstructor() => Module1.rxNewEntity<GARLETORAcDbFiberPlate>();
}

internal partial class Module1
{
    // GARLETORAcDbBurrow
    internal static unsafe char** GARLETORAcDbBurrow_specification_get(GARLETORAcDbBurrow* p) => &p->specification;
    /// <summary>
    /// As with the pole's strings, these return the address of each wide-string pointer.
    /// </summary>
    internal static unsafe char** GARLETORAcDbBurrow_type_get(GARLETORAcDbBurrow* p) => &p->type;
    internal static unsafe char** GARLETORAcDbBurrow_kind_get(GARLETORAcDbBurrow* p) => &p->kind;

    // GARLETORAcDbFiberPlate
    internal static unsafe double GARLETORAcDbFiberPlate_Length_get(GARLETORAcDbFiberPlate* p) => p->length;
    internal static unsafe void GARLETORAcDbFiberPlate_Length_set(GARLETORAcDbFiberPlate* p, double v) => p->length = v;
    internal static unsafe char** GARLETORAcDbFiberPlate_Type_get(GARLETORAcDbFiberPlate* p) => &p->type;
    internal static unsafe bool GARLETORAcDbFiberPlate_Mark_get(GARLETORAcDbFiberPlate* p) => p->mark;
    internal static unsafe void GARLETORAcDbFiberPlate_Mark_set(GARLETORAcDbFiberPlate* p, bool v) => p->mark = v;

    // The mark text stands one text height off the plate's insertion point, above or below it across its direction.
    internal static unsafe void GARLETORAcDbFiberPlate_CalMarkTextPosition(GARLETORAcDbFiberPlate* p, bool bMarkTop)
    {
        // The block's own position and rotation are read directly; the plate's fields play no part
        // in the result.
        AcDbBlockReference* b = &p->@base.blockReference;
        // The offset is the font height, held three base levels down, and its sign chooses above
        // or below.
        double d = bMarkTop ? p->@base.@base.@base.fontHeight : -p->@base.@base.@base.fontHeight;
        // (−sin r, cos r) is the unit normal to the left of direction r. With rotation 0 and font
        // height 2.5, marking the top puts the text 2.5 above the insertion point; z is kept
        // unchanged.
        p->markTextPosition = new Point3d(b->x - Math.Sin(b->rotation) * d, b->y + Math.Cos(b->rotation) * d, b->z);
    }
}

namespace Acad
{
    internal static unsafe partial class NativeMethods
    {
        // GARLETORAcDbStayBar
        internal static uint StayBarGetTopDiameter(GARLETORAcDbStayBar* p) => p->topDiameter;
        /// <summary>
        /// Stored as an unsigned number, whereas the stay wire's top diameter is a string.
        /// </summary>
        internal static void StayBarSetTopDiameter(GARLETORAcDbStayBar* p, uint v) => p->topDiameter = v;
        /// <summary>
        /// Returns the address of the material pointer, as the other sbyte** accessors do for their
        /// own fields.
        /// </summary>
        internal static sbyte** StayBarGetMaterial(GARLETORAcDbStayBar* p) => &p->material;
        internal static double StayBarGetLength(GARLETORAcDbStayBar* p) => p->length;
        internal static void StayBarSetLength(GARLETORAcDbStayBar* p, double v) => p->length = v;
        internal static bool StayBarGetIsMarkLength(GARLETORAcDbStayBar* p) => p->isMarkLength;
        internal static void StayBarSetIsMarkLength(GARLETORAcDbStayBar* p, bool v) => p->isMarkLength = v;

        // GARLETORAcDbStayWire
        internal static sbyte** StayWireGetLinePosition(GARLETORAcDbStayWire* p) => &p->linePosition;
        internal static sbyte** StayWireGetTopDiameter(GARLETORAcDbStayWire* p) => &p->topDiameter;
        internal static sbyte** StayWireGetFixStyle(GARLETORAcDbStayWire* p) => &p->fixStyle;
        internal static double StayWireGetRotation(GARLETORAcDbStayWire* p) => p->rotation;
        internal static void StayWireSetRotation(GARLETORAcDbStayWire* p, double v) => p->rotation = v;
        internal static double StayWireGetRadius(GARLETORAcDbStayWire* p) => p->radius;
        internal static void StayWireSetRadius(GARLETORAcDbStayWire* p, double v) => p->radius = v;
        internal static bool StayWireGetIsMarkPattern(GARLETORAcDbStayWire* p) => p->isMarkPattern;
        internal static void StayWireSetIsMarkPattern(GARLETORAcDbStayWire* p, bool v) => p->isMarkPattern = v;
        internal static bool StayWireGetIsDowntown(GARLETORAcDbStayWire* p) => p->isDowntown;
        internal static void StayWireSetIsDowntown(GARLETORAcDbStayWire* p, bool v) => p->isDowntown = v;
        internal static sbyte** StayWireGetPattern(GARLETORAcDbStayWire* p) => &p->pattern;
        internal static sbyte** StayWireGetType(GARLETORAcDbStayWire* p) => &p->type;
        internal static GARLETORAcDbStayWire.StayWireStyleEnum StayWireGetStyle(GARLETORAcDbStayWire* p) => p->style;
        internal static void StayWireSetStyle(GARLETORAcDbStayWire* p, GARLETORAcDbStayWire.StayWireStyleEnum v) => p->style = v;
        // An angle-pole or termination stay has one wire; a two-, three- or four-direction one as many.
        internal static int StayWireGetCount(GARLETORAcDbStayWire* p) => p->style == GARLETORAcDbStayWire.StayWireStyleEnum.Style_AnglePole ? 1 : (int)p->style;
        internal static double StayWireGetTotalAngle(GARLETORAcDbStayWire* p) => p->totalAngle;
        internal static void StayWireSetTotalAngle(GARLETORAcDbStayWire* p, double v) => p->totalAngle = v;
        internal static sbyte** StayWireGetInstallMethod(GARLETORAcDbStayWire* p) => &p->installMethod;

        // GARLETORAcDbDrawback
        internal static bool DrawbackGetIsMark(GARLETORAcDbDrawback* p) => p->isMark;
        internal static void DrawbackSetIsMark(GARLETORAcDbDrawback* p, bool v) => p->isMark = v;
        internal static double DrawbackGetHorScale(GARLETORAcDbDrawback* p) => p->horScale;
        /// <summary>
        /// The horizontal scale is only stored; nothing here applies it to the width or height.
        /// </summary>
        internal static void DrawbackSetHorScale(GARLETORAcDbDrawback* p, double v) => p->horScale = v;
        internal static sbyte** DrawbackGetType(GARLETORAcDbDrawback* p) => &p->type;
        internal static double DrawbackGetElevation(GARLETORAcDbDrawback* p) => p->elevation;
        internal static void DrawbackSetElevation(GARLETORAcDbDrawback* p, double v) => p->elevation = v;
        internal static bool DrawbackGetUseBottomElevation(GARLETORAcDbDrawback* p) => p->useBottomElevation;
        internal static void DrawbackSetUseBottomElevation(GARLETORAcDbDrawback* p, bool v) => p->useBottomElevation = v;
        internal static double DrawbackGetRealWidth(GARLETORAcDbDrawback* p) => p->realWidth;
        internal static void DrawbackSetRealWidth(GARLETORAcDbDrawback* p, double v) => p->realWidth = v;
        internal static double DrawbackGetRealHeight(GARLETORAcDbDrawback* p) => p->realHeight;
        internal static void DrawbackSetRealHeight(GARLETORAcDbDrawback* p, double v) => p->realHeight = v;
        internal static double DrawbackGetWidth(GARLETORAcDbDrawback* p) => p->width;
        internal static void DrawbackSetWidth(GARLETORAcDbDrawback* p, double v) => p->width = v;
        internal static double DrawbackGetHeight(GARLETORAcDbDrawback* p) => p->height;
        internal static void DrawbackSetHeight(GARLETORAcDbDrawback* p, double v) => p->height = v;
        // The elevation is the bottom's when useBottomElevation, else the top's; the other end is a real height away.
        internal static double DrawbackGetTopElevation(GARLETORAcDbDrawback* p) => p->useBottomElevation ? p->elevation + p->realHeight : p->elevation;
        /// <summary>
        /// Top minus bottom equals realHeight whichever end is stored.
        /// </summary>
        internal static double DrawbackGetBottomElevation(GARLETORAcDbDrawback* p) => p->useBottomElevation ? p->elevation : p->elevation - p->realHeight;
    }
}
