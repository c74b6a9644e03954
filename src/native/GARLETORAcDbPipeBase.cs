// Pipes: a single polyline with its own path (vertices with bulges); Pipe and ClusteredPipe derive from PipeBase.
internal unsafe struct GARLETORAcDbPipeBase
{
    internal enum PipePolyStyle
    {
        /// <summary>
        /// Returned by PipeBaseGetPolyCurStyle. The OnlyOne members cover paths of at most one
        /// segment; the others cover paths of two or more.
        /// </summary>
        PipePolyStyle_OnlyOneLine,
        PipePolyStyle_OnlyOneArc,
        PipePolyStyle_OnlyLine,
        PipePolyStyle_OnlyArc,
        PipePolyStyle_ArcAndLine
    }

    public GARLETORAcDbSinglePolyline @base;
    /// <summary>
    /// The pipe's own path, kept apart from the base; the accessors below copy vertices into and
    /// out of it.
    /// </summary>
    public AcDbPolyline polyline;
    public bool isArc;
    public AcArray<CRoadSurfaceData> roadSurfaces;
    public CPipeBaseInfo pipeBaseInfo;

    internal static AcRxObject* pseudoConstructor()
    {
        GARLETORAcDbPipeBase* p = Module1.rxNew<GARLETORAcDbPipeBase>();
        // Shared initialiser, also run by Pipe and ClusteredPipe on their embedded base, so both
        // the single polyline and the pipe base info get set up.
        init(p);
        return (AcRxObject*)p;
    }

    internal static void init(GARLETORAcDbPipeBase* p)
    {
        GARLETORAcDbSinglePolyline.init(&p->@base);
        CPipeBaseInfo.init(&p->pipeBaseInfo);
    }
}

internal unsafe struct GARLETORAcDbPipe
{
    public GARLETORAcDbPipeBase @base;
    public bool isMarkCombineMode;
    public short markStyle;
    public CNormalPipeInfo normalPipeInfo;

    internal static AcRxObject* pseudoConstructor()
    {
        GARLETORAcDbPipe* p = Module1.rxNew<GARLETORAcDbPipe>();
        GARLETORAcDbPipeBase.init(&p->@base);
        return (AcRxObject*)p;
    }
}

internal unsafe struct GARLETORAcDbClusteredPipe
{
    public GARLETORAcDbPipeBase @base;
    public bool isMarkType;
    public CClusteredPipeInfo clusteredPipeInfo;

    internal static AcRxObject* pseudoConstructor()
    {
        GARLETORAcDbClusteredPipe* p = Module1.rxNew<GARLETORAcDbClusteredPipe>();
        GARLETORAcDbPipeBase.init(&p->@base);
        return (AcRxObject*)p;
    }
}

namespace Acad
{
    internal static unsafe partial class NativeMethods
    {
        internal static bool PipeBaseGetIsArc(GARLETORAcDbPipeBase* p) => p->isArc;
        internal static void PipeBaseSetIsArc(GARLETORAcDbPipeBase* p, bool v) => p->isArc = v;

        // From the bulges of the segments: a segment with a bulge is an arc.
        internal static GARLETORAcDbPipeBase.PipePolyStyle PipeBaseGetPolyCurStyle(GARLETORAcDbPipeBase* p)
        {
            // There is one segment fewer than vertices, and the last vertex's bulge is never
            // looked at. With 0 or 1 vertices, segments is -1 or 0, the loop does nothing and
            // OnlyOneLine is returned.
            int segments = p->polyline.count - 1, arcs = 0;
            for (int i = 0; i < segments; i++)
                if (p->polyline.verts[i].bulge != 0.0) arcs++;
            if (segments <= 1)
                return arcs == 0 ? GARLETORAcDbPipeBase.PipePolyStyle.PipePolyStyle_OnlyOneLine : GARLETORAcDbPipeBase.PipePolyStyle.PipePolyStyle_OnlyOneArc;
            if (arcs == 0)
                return GARLETORAcDbPipeBase.PipePolyStyle.PipePolyStyle_OnlyLine;
            // Example: three vertices with bulges 0.5, 0 and 0.2 give 2 segments and 1 arc, so
            // ArcAndLine; bulges 0.5 and 0.3 on the first two give OnlyArc.
            return arcs == segments ? GARLETORAcDbPipeBase.PipePolyStyle.PipePolyStyle_OnlyArc : GARLETORAcDbPipeBase.PipePolyStyle.PipePolyStyle_ArcAndLine;
        }

        /// <summary>
        /// Set and Get differ only in the argument order given to copyVertices: source first,
        /// destination second.
        /// </summary>
        internal static void PipeBaseSetPolyline(GARLETORAcDbPipeBase* p, AcDbPolyline* poly) => Module1.copyVertices(poly, &p->polyline);
        internal static void PipeBaseGetPolyline(GARLETORAcDbPipeBase* p, AcDbPolyline* poly) => Module1.copyVertices(&p->polyline, poly);

        // The path as it is drawn: its ends moved to the world-draw points when they are set.
        internal static void PipeBaseGetWorldDrawPolyline(GARLETORAcDbPipeBase* p, AcDbPolyline* poly)
        {
            Module1.copyVertices(&p->polyline, poly);
            // Without world-draw points, or with fewer than two vertices, the copied path is
            // returned as it is.
            if (!p->@base.hasWorldDrawPoint || poly->count < 2)
                return;
            // Only x and y of the two end vertices are replaced; bulges and inner vertices keep
            // their stored values.
            poly->verts[0].x = p->@base.worldDrawStart.X;
            poly->verts[0].y = p->@base.worldDrawStart.Y;
            poly->verts[poly->count - 1].x = p->@base.worldDrawEnd.X;
            poly->verts[poly->count - 1].y = p->@base.worldDrawEnd.Y;
        }

        internal static void PipeBaseClearPolyline(GARLETORAcDbPipeBase* p)
        {
            AcDbPolyline.reset(&p->polyline);
            // Clearing also drops the world-draw flag, so a later world-draw read returns the
            // plain path until the points are set again.
            p->@base.hasWorldDrawPoint = false;
        }

        internal static uint PipeBaseGetPointsCount(GARLETORAcDbPipeBase* p) => (uint)p->polyline.count;
        /// <summary>
        /// Equal to the stored count, because the world-draw path only moves end points and never
        /// adds vertices.
        /// </summary>
        internal static uint PipeBaseGetWorldDrawPointsCount(GARLETORAcDbPipeBase* p) => (uint)p->polyline.count;

        internal static bool PipeGetIsMarkCombineMode(GARLETORAcDbPipe* p) => p->isMarkCombineMode;
        internal static void PipeSetIsMarkCombineMode(GARLETORAcDbPipe* p, bool v) => p->isMarkCombineMode = v;
        internal static short PipeGetMarkStyle(GARLETORAcDbPipe* p) => p->markStyle;
        internal static void PipeSetMarkStyle(GARLETORAcDbPipe* p, short v) => p->markStyle = v;
        // The mark styles as the cable marks number them: 0 normal, 1 block, 2 leader.
        internal static int PipeIsNormalMark(GARLETORAcDbPipe* p) => p->markStyle == 0 ? 1 : 0;
        /// <summary>
        /// Style 1 makes both this and PipeIsNormalMark return 0, and so does any value other than
        /// 0 and 2.
        /// </summary>
        internal static int PipeIsLeaderMark(GARLETORAcDbPipe* p) => p->markStyle == 2 ? 1 : 0;

        internal static bool ClusteredPipeGetIsMarkType(GARLETORAcDbClusteredPipe* p) => p->isMarkType;
        internal static void ClusteredPipeSetIsMarkType(GARLETORAcDbClusteredPipe* p, bool v) => p->isMarkType = v;
    }
}
