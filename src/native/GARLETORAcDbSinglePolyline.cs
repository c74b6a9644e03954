/*
 * Describes a line entity tied to two other entities by ObjectId. It carries its display settings
 * (width, mark position, visibility, whether and how its length is marked) and an optional pair of
 * world-draw end points. pseudoConstructor allocates with rxNew and then runs init, which first
 * sets up the circuitry base and then its own defaults. The pole link line adds nothing and reuses
 * the same init on its embedded base. The Module1 accessors read and write the fields directly,
 * and SinglePolylineSetWorldDrawPoint stores both points and raises hasWorldDrawPoint in one call.
 */
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;

// A line entity between two attached entities (poles, manholes, ...), drawn from one world-draw point to the other.
internal unsafe struct GARLETORAcDbSinglePolyline
{
    internal enum MarkPositionEnum
    {
        Side_Up,
        Side_Mid,
        Side_Down
    }

    public GARLETORAcDbCircuitryEntity @base;
    public double width;
    public MarkPositionEnum markPosition;
    public bool isVisible;
    public bool isMarkLength;
    public double length;
    public char* lengthPrefix;
    public ObjectId startEntity;
    public ObjectId endEntity;
    /// <summary>
    /// hasWorldDrawPoint tells whether worldDrawStart and worldDrawEnd hold values;
    /// SinglePolylineSetWorldDrawPoint is the only code here that sets it, and only ever to true.
    /// </summary>
    public bool hasWorldDrawPoint;
    public Point3d worldDrawStart;
    public Point3d worldDrawEnd;

    internal static AcRxObject* pseudoConstructor()
    {
        GARLETORAcDbSinglePolyline* p = Module1.rxNew<GARLETORAcDbSinglePolyline>();
        init(p);
        return (AcRxObject*)p;
    }

    internal static void init(GARLETORAcDbSinglePolyline* p)
    {
        // init sets only isVisible and lengthPrefix, after the base. Width, length, markPosition
        // (Side_Up is its 0 value) and both attached ObjectIds keep whatever rxNew gave them.
        GARLETORAcDbCircuitryEntity.init(&p->@base);
        p->isVisible = true;
        // The prefix starts as "L=" and is handed out by address through its getter, so a caller
        // can read it or put another string pointer in its place.
        p->lengthPrefix = Module1.NativeString("L=");
    }
}

internal unsafe struct GARLETORAcDbPoleLinkLine
{
    public GARLETORAcDbSinglePolyline @base;

    internal static AcRxObject* pseudoConstructor()
    {
        GARLETORAcDbPoleLinkLine* p = Module1.rxNew<GARLETORAcDbPoleLinkLine>();
        // The link line has no fields of its own, so the single-polyline init on its base is all
        // its setup.
        GARLETORAcDbSinglePolyline.init(&p->@base);
        return (AcRxObject*)p;
    }
}

internal partial class Module1
{
    internal static unsafe double GARLETORAcDbSinglePolyline_Width_get(GARLETORAcDbSinglePolyline* p) => p->width;
    internal static unsafe void GARLETORAcDbSinglePolyline_Width_set(GARLETORAcDbSinglePolyline* p, double v) => p->width = v;
    internal static unsafe GARLETORAcDbSinglePolyline.MarkPositionEnum GARLETORAcDbSinglePolyline_MarkPosition_get(GARLETORAcDbSinglePolyline* p) => p->markPosition;
    internal static unsafe void GARLETORAcDbSinglePolyline_MarkPosition_set(GARLETORAcDbSinglePolyline* p, GARLETORAcDbSinglePolyline.MarkPositionEnum v) => p->markPosition = v;
    internal static unsafe bool GARLETORAcDbSinglePolyline_IsVisible_get(GARLETORAcDbSinglePolyline* p) => p->isVisible;
    internal static unsafe void GARLETORAcDbSinglePolyline_IsVisible_set(GARLETORAcDbSinglePolyline* p, bool v) => p->isVisible = v;
    internal static unsafe bool GARLETORAcDbSinglePolyline_IsMarkLength_get(GARLETORAcDbSinglePolyline* p) => p->isMarkLength;
    internal static unsafe void GARLETORAcDbSinglePolyline_IsMarkLength_set(GARLETORAcDbSinglePolyline* p, bool v) => p->isMarkLength = v;
    internal static unsafe double GARLETORAcDbSinglePolyline_Length_get(GARLETORAcDbSinglePolyline* p) => p->length;
    internal static unsafe void GARLETORAcDbSinglePolyline_Length_set(GARLETORAcDbSinglePolyline* p, double v) => p->length = v;
    internal static unsafe char** GARLETORAcDbSinglePolyline_LengthPrefix_get(GARLETORAcDbSinglePolyline* p) => &p->lengthPrefix;

    // The entity attached at the start (bStart) or at the end; ObjectId.Null detaches it.
    internal static unsafe void SinglePolylineSetAttachedEntity(GARLETORAcDbSinglePolyline* p, ObjectId id, bool bStart)
    {
        // Only one end is written per call, so attaching both ends takes two calls, one with
        // bStart true and one with it false.
        if (bStart) p->startEntity = id; else p->endEntity = id;
    }

    /// <summary>
    /// Reads back whichever end bStart names, with no check that the id is valid or attached.
    /// </summary>
    internal static unsafe ObjectId SinglePolylineAttachedEntity(GARLETORAcDbSinglePolyline* p, bool bStart) => bStart ? p->startEntity : p->endEntity;

    internal static unsafe void SinglePolylineSetWorldDrawPoint(GARLETORAcDbSinglePolyline* p, Point3d sp, Point3d ep)
    {
        // Both points are written before the flag is raised, so the flag never stands for a
        // half-set pair.
        p->worldDrawStart = sp;
        p->worldDrawEnd = ep;
        p->hasWorldDrawPoint = true;
    }
}
