/*
 * Lays out leader-based entities that carry a length: the unearth and its two kinds, which add no
 * fields; a sub-pipe with a count and a construct mode; and a steel bar with a polyline path.
 * Construction goes through rxNewEntity alone. The NativeMethods accessors read and write the
 * fields directly. The exception is SteelBarSetPolyline, which copies a polyline into the bar's
 * path and recomputes the length from the same vertices, so path and length agree when set through
 * it.
 */
using System;

// GARLETORAcDbUnearth (a cable coming out of the ground) and its fiber/electric kinds, the sub-pipe and the steel bar.
internal unsafe struct GARLETORAcDbUnearth
{
    public GARLETORAcDbLeader @base;
    public double length;

    internal static AcRxObject* pseudoConstructor() => Module1.rxNewEntity<GARLETORAcDbUnearth>();
}

internal unsafe struct GARLETORAcDbFiberUnearth
{
    public GARLETORAcDbUnearth @base;

    internal static AcRxObject* pseudoConstructor() => Module1.rxNewEntity<GARLETORAcDbFiberUnearth>();
}

internal unsafe struct GARLETORAcDbElectricUnearth
{
    public GARLETORAcDbUnearth @base;

    internal static AcRxObject* pseudoConstructor() => Module1.rxNewEntity<GARLETORAcDbElectricUnearth>();
}

internal unsafe struct GARLETORAcDbSubPipe
{
    public GARLETORAcDbLeader @base;
    public double length;
    /// <summary>
    /// subPipeCount is unsigned, so it cannot hold a negative count.
    /// </summary>
    public uint subPipeCount;
    public sbyte* constructMode;

    internal static AcRxObject* pseudoConstructor() => Module1.rxNewEntity<GARLETORAcDbSubPipe>();
}

internal unsafe struct GARLETORAcDbSteelBar
{
    public GARLETORAcDbLeader @base;
    public bool isMarkLength;
    public double length;
    public AcDbPolyline path;

    internal static AcRxObject* pseudoConstructor() => Module1.rxNewEntity<GARLETORAcDbSteelBar>();
}

namespace Acad
{
    internal static unsafe partial class NativeMethods
    {
        internal static double UnearthGetLength(GARLETORAcDbUnearth* p) => p->length;
        internal static void UnearthSetLength(GARLETORAcDbUnearth* p, double v) => p->length = v;

        internal static double SubPipeGetLength(GARLETORAcDbSubPipe* p) => p->length;
        internal static void SubPipeSetLength(GARLETORAcDbSubPipe* p, double v) => p->length = v;
        internal static uint SubPipeGetSubPipeCount(GARLETORAcDbSubPipe* p) => p->subPipeCount;
        internal static void SubPipeSetSubPipeCount(GARLETORAcDbSubPipe* p, uint v) => p->subPipeCount = v;
        internal static sbyte** SubPipeGetConstructMode(GARLETORAcDbSubPipe* p) => &p->constructMode;

        internal static bool SteelBarGetIsMarkLength(GARLETORAcDbSteelBar* p) => p->isMarkLength;
        internal static void SteelBarSetIsMarkLength(GARLETORAcDbSteelBar* p, bool v) => p->isMarkLength = v;
        internal static double SteelBarGetLength(GARLETORAcDbSteelBar* p) => p->length;
        internal static void SteelBarSetLength(GARLETORAcDbSteelBar* p, double v) => p->length = v;

        // The bar runs along the polyline: it takes its vertices as its path and the path's length (arcs by their bulge) as its length.
        internal static void SteelBarSetPolyline(GARLETORAcDbSteelBar* p, AcDbPolyline* poly)
        {
            Module1.copyVertices(poly, &p->path);
            // The length is rebuilt from zero, so an earlier value never adds in; a polyline with
            // zero or one vertex gives 0.
            p->length = 0;
            for (int i = 1; i < poly->count; i++)
            {
                AcPolylineVertex a = poly->verts[i - 1], b = poly->verts[i];
                double chord = Math.Sqrt((b.x - a.x) * (b.x - a.x) + (b.y - a.y) * (b.y - a.y));
                // For the segment starting at a, bulge = tan(θ/4), so θ = 4·atan(|bulge|) is the
                // arc's central angle; the sign only gives the turn direction and does not change
                // the length.
                double angle = 4 * Math.Atan(Math.Abs(a.bulge));
                // Arc length is radius·θ with radius = chord / (2·sin(θ/2)). For example, bulge 1
                // gives θ = π, a half circle, and a chord of 2 then gives 2·π/(2·1) ≈ 3.14. A zero
                // bulge is a straight segment and adds the chord alone.
                p->length += a.bulge == 0 ? chord : chord * angle / (2 * Math.Sin(angle / 2));
            }
        }
    }
}
