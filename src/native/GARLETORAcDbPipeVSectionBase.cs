/*
 * Holds a pipe's vertical section: a centre polyline stored from manhole centre to manhole centre,
 * the two manhole half widths and the pipe's laying information. realCenter copies the centre line
 * and cuts a half width off each end, using trimStart for the start and reverse to reach the far
 * end. outline, the elevation method and the envelope methods all work from that trimmed copy. The
 * setters only store values, so PipeVSectionBaseReCalculateElevation must run afterwards for the
 * top elevations to follow. The two derived section kinds add no fields and share this
 * initialisation.
 */
using System;
using ES = Autodesk.AutoCAD.Runtime.Interop.Common.ErrorStatus.ErrorStatus;

// A pipe's vertical section (管道纵断面): its centre line from manhole centre to manhole centre, drawn with x along
// the pipe and y at the pipe's middle elevation, and the laying information of the pipe it shows.
internal unsafe struct GARLETORAcDbPipeVSectionBase
{
    public GARLETORAcDbCircuitryEntity @base;
    public double length, horScale, lineWidth;
    public double leftManHoleHalfWidth, rightManHoleHalfWidth;
    /// <summary>
    /// Kept untrimmed. realCenter derives the line between the walls from it, while
    /// PipeVSectionBaseHasArc and PipeVSectionBaseOnGradeStyleChange use it as stored.
    /// </summary>
    public AcDbPolyline centerLine;
    public CPipeBaseInfo pipeBaseInfo;

    internal static AcRxObject* pseudoConstructor()
    {
        GARLETORAcDbPipeVSectionBase* p = Module1.rxNew<GARLETORAcDbPipeVSectionBase>();
        init(p);
        return (AcRxObject*)p;
    }

    internal static void init(GARLETORAcDbPipeVSectionBase* p)
    {
        GARLETORAcDbCircuitryEntity.init(&p->@base);
        // horScale defaults to 1; length, line width and the half widths are not set here.
        p->horScale = 1.0;
        CPipeBaseInfo.init(&p->pipeBaseInfo);
    }

    // Turns the line round: vertices in reverse order, each arc then bending the other way.
    internal static void reverse(AcDbPolyline* pl)
    {
        // A vertex's bulge describes the segment from that vertex to the next. After the swap, the
        // segment from new i to i+1 is an old segment walked backwards, and its bulge sat on the
        // vertex now at i+1. Negating that bulge keeps the same arc bending the other way round.
        // The second loop runs forward, so each v[i+1] is read before its own bulge is replaced.
        AcPolylineVertex* v = pl->verts;
        for (int i = 0, j = pl->count - 1; i < j; i++, j--)
            (v[i], v[j]) = (v[j], v[i]);
        for (int i = 0; i < pl->count - 1; i++)
            v[i].bulge = -v[i + 1].bulge;
        // The last vertex starts no segment, so its bulge is cleared; an empty line is left alone.
        if (pl->count > 0) v[pl->count - 1].bulge = 0.0;
    }

    // Cuts the first d of the line's length off, along its lines and arcs.
    internal static void trimStart(AcDbPolyline* pl, double d)
    {
        // Each pass either consumes the whole first segment or cuts into it and stops. At least
        // one vertex remains, so a d longer than the line leaves only the last vertex.
        while (d > 0.0 && pl->count > 1)
        {
            AcPolylineVertex a = pl->verts[0], b = pl->verts[1];
            double dx = b.x - a.x, dy = b.y - a.y, chord = Math.Sqrt(dx * dx + dy * dy);
            // The bulge is the tangent of a quarter of the included angle, so the sweep is
            // 4·atan(bulge), with the bulge's sign.
            double angle = 4 * Math.Atan(a.bulge);
            // Arc length is the radius chord·(1+b²)/(4|b|) times the sweep. For bulge 1 on a chord
            // of 2, the radius is 1 and the length is π.
            double len = a.bulge == 0.0 ? chord : chord * (1 + a.bulge * a.bulge) / (4 * Math.Abs(a.bulge)) * Math.Abs(angle);
            if (d < len)
            {
                // t is the fraction of the segment to cut off. A d exactly equal to len falls
                // through and drops the whole segment.
                double t = d / len;
                if (a.bulge == 0.0)
                    pl->verts[0] = new AcPolylineVertex { x = a.x + dx * t, y = a.y + dy * t };
                else
                {
                    // k is the centre's offset from the chord midpoint, in chord lengths, along
                    // (−dy, dx). For bulge 1 it is 0, which puts the centre on the chord.
                    double k = (1 - a.bulge * a.bulge) / (4 * a.bulge);
                    double cx = (a.x + b.x) / 2 - dy * k, cy = (a.y + b.y) / 2 + dx * k;
                    // Rotating the old start about the centre by angle·t gives the new start. The
                    // remaining sweep, angle·(1−t), gives the new bulge, so the rest of the arc
                    // stays on the same circle.
                    double cos = Math.Cos(angle * t), sin = Math.Sin(angle * t);
                    pl->verts[0] = new AcPolylineVertex
                    {
                        x = cx + (a.x - cx) * cos - (a.y - cy) * sin,
                        y = cy + (a.x - cx) * sin + (a.y - cy) * cos,
                        bulge = Math.Tan(angle * (1 - t) / 4)
                    };
                }
                // Only the first segment changes, so the cut ends here.
                return;
            }
            d -= len;
            // Shifts every vertex down one slot, dropping the consumed segment; its end vertex
            // becomes the new start.
            for (int i = 1; i < pl->count; i++) pl->verts[i - 1] = pl->verts[i];
            pl->count--;
        }
    }

    // The centre line between the two manholes' walls.
    internal static ES realCenter(GARLETORAcDbPipeVSectionBase* p, AcDbPolyline* poly)
    {
        // With fewer than two vertices there is no segment to trim, and poly is left untouched.
        if (p->centerLine.count < 2) return ES.eInvalidInput;
        Module1.copyVertices(&p->centerLine, poly);
        trimStart(poly, p->leftManHoleHalfWidth);
        // trimStart only cuts at the start, so the line is reversed to cut the right half width
        // off the far end. It is then reversed back so that poly runs in the original direction.
        reverse(poly);
        trimStart(poly, p->rightManHoleHalfWidth);
        reverse(poly);
        return ES.eOk;
    }

    // The closed outline of what lies up above and down below the real centre line.
    internal static void outline(GARLETORAcDbPipeVSectionBase* p, AcDbPolyline* poly, double up, double down)
    {
        // When realCenter fails, poly is left as it was and nothing is added.
        if (realCenter(p, poly) != ES.eOk) return;
        // n is the top edge's vertex count, taken before the bottom edge is appended after it.
        int n = poly->count;
        for (int i = n - 1; i >= 0; i--)
            AcDbPolyline.addVertexAt(poly, poly->count, poly->verts[i].x, poly->verts[i].y - down, i > 0 ? -poly->verts[i - 1].bulge : 0.0);
        // Raises only the original vertices, after the bottom copies were taken from them. A
        // centre at y 10 with up 0.6 and down 0.8 gives edges at 10.6 and 9.2.
        for (int i = 0; i < n; i++) poly->verts[i].y += up;
        // Repeats the first vertex to close the outline, giving 2n+1 vertices in all.
        AcDbPolyline.addVertexAt(poly, poly->count, poly->verts[0].x, poly->verts[0].y, 0.0);
    }
}

internal unsafe struct GARLETORAcDbPipeVSection
{
    public GARLETORAcDbPipeVSectionBase @base;

    internal static AcRxObject* pseudoConstructor()
    {
        GARLETORAcDbPipeVSection* p = Module1.rxNew<GARLETORAcDbPipeVSection>();
        // Both section kinds run the same base initialisation and differ only in type.
        GARLETORAcDbPipeVSectionBase.init(&p->@base);
        return (AcRxObject*)p;
    }
}

internal unsafe struct GARLETORAcDbClusteredPipeVSection
{
    public GARLETORAcDbPipeVSectionBase @base;

    internal static AcRxObject* pseudoConstructor()
    {
        GARLETORAcDbClusteredPipeVSection* p = Module1.rxNew<GARLETORAcDbClusteredPipeVSection>();
        GARLETORAcDbPipeVSectionBase.init(&p->@base);
        return (AcRxObject*)p;
    }
}

namespace Acad
{
    internal static unsafe partial class NativeMethods
    {
        internal static double PipeVSectionBaseGetLength(GARLETORAcDbPipeVSectionBase* p) => p->length;
        internal static void PipeVSectionBaseSetLength(GARLETORAcDbPipeVSectionBase* p, double v) => p->length = v;
        internal static double PipeVSectionBaseGetHorScale(GARLETORAcDbPipeVSectionBase* p) => p->horScale;
        internal static void PipeVSectionBaseSetHorScale(GARLETORAcDbPipeVSectionBase* p, double v) => p->horScale = v;
        internal static double PipeVSectionBaseGetLineWidth(GARLETORAcDbPipeVSectionBase* p) => p->lineWidth;
        internal static void PipeVSectionBaseSetLineWidth(GARLETORAcDbPipeVSectionBase* p, double v) => p->lineWidth = v;
        internal static CPipeBaseInfo* PipeVSectionBaseGetPipeBaseInfo(GARLETORAcDbPipeVSectionBase* p) => &p->pipeBaseInfo;

        internal static ES PipeVSectionBaseSetCenterPolyLine(GARLETORAcDbPipeVSectionBase* p, AcDbPolyline* poly, double dLeftManHoleHalfWidth, double dRightManHoleHalfWidth)
        {
            // The given line is copied as it is, centre to centre; elevations are not recomputed
            // here.
            Module1.copyVertices(poly, &p->centerLine);
            p->leftManHoleHalfWidth = dLeftManHoleHalfWidth;
            p->rightManHoleHalfWidth = dRightManHoleHalfWidth;
            return ES.eOk;
        }

        internal static ES PipeVSectionBaseGetRealCenterPolyLine(GARLETORAcDbPipeVSectionBase* p, AcDbPolyline* poly) => GARLETORAcDbPipeVSectionBase.realCenter(p, poly);

        internal static int PipeVSectionBaseHasArc(GARLETORAcDbPipeVSectionBase* p)
        {
            // Only segment-starting vertices are checked, so the last vertex's bulge is ignored;
            // the result is an int flag, 1 or 0.
            for (int i = 0; i < p->centerLine.count - 1; i++)
                if (p->centerLine.verts[i].bulge != 0.0) return 1;
            return 0;
        }

        // The pipe's top elevations at the manhole walls, from where the centre line meets them.
        internal static void PipeVSectionBaseReCalculateElevation(GARLETORAcDbPipeVSectionBase* p)
        {
            // real is a local polyline, and its vertex buffer is freed below whether or not
            // realCenter succeeded.
            AcDbPolyline real = default;
            if (GARLETORAcDbPipeVSectionBase.realCenter(p, &real) == ES.eOk)
            {
                // The centre line runs at the pipes' middle height, so half the side height above
                // its first and last points gives the top elevation at each wall.
                p->pipeBaseInfo.frontPipeTopElevation = real.verts[0].y + p->pipeBaseInfo.pipesSideHeight / 2;
                p->pipeBaseInfo.backPipeTopElevation = real.verts[real.count - 1].y + p->pipeBaseInfo.pipesSideHeight / 2;
            }
            System.Runtime.InteropServices.NativeMemory.Free(real.verts);
        }

        /// <summary>
        /// Any non-zero bLeft selects the left manhole.
        /// </summary>
        internal static double PipeVSectionBaseGetManHoleHalfWidth(GARLETORAcDbPipeVSectionBase* p, int bLeft) => bLeft != 0 ? p->leftManHoleHalfWidth : p->rightManHoleHalfWidth;

        internal static void PipeVSectionBaseSetManHoleHalfWidth(GARLETORAcDbPipeVSectionBase* p, double dHalfWidth, int bLeft)
        {
            if (bLeft != 0) p->leftManHoleHalfWidth = dHalfWidth;
            else p->rightManHoleHalfWidth = dHalfWidth;
        }

        // The envelope around the pipes; the pipes alone where there is no whole envelope.
        internal static void PipeVSectionBaseGetEnvelope(GARLETORAcDbPipeVSectionBase* p, AcDbPolyline* poly)
        {
            CPipeBaseInfo* info = &p->pipeBaseInfo;
            // The top side adds the top envelope only when wholeEnvelope is set. The bottom side
            // always adds what bottomEnvelopOf returns.
            GARLETORAcDbPipeVSectionBase.outline(p, poly, info->pipesSideHeight / 2 + (info->wholeEnvelope ? info->topEnvelopThickness : 0.0),
                info->pipesSideHeight / 2 + CPipeBaseInfo.bottomEnvelopOf(info));
        }

        /// <summary>
        /// Half the side height each way gives the outline of the pipes alone.
        /// </summary>
        internal static void PipeVSectionBaseGetPipeEnvelope(GARLETORAcDbPipeVSectionBase* p, AcDbPolyline* poly) =>
            GARLETORAcDbPipeVSectionBase.outline(p, poly, p->pipeBaseInfo.pipesSideHeight / 2, p->pipeBaseInfo.pipesSideHeight / 2);

        // A whole grade runs straight from manhole to manhole; then the elevations follow the line.
        internal static ES PipeVSectionBaseOnGradeStyleChange(GARLETORAcDbPipeVSectionBase* p)
        {
            AcDbPolyline* c = &p->centerLine;
            if (c->count < 2) return ES.eInvalidInput;
            if (CPipeBaseInfo.wholeGrade(&p->pipeBaseInfo))
            {
                // For a whole grade, the last vertex moves into the second slot and the first
                // bulge is zeroed, leaving one straight segment from the first point to the last.
                c->verts[1] = c->verts[c->count - 1];
                c->verts[0].bulge = 0.0;
                c->count = 2;
            }
            // This runs whatever the grade style, so the top elevations follow the current line.
            PipeVSectionBaseReCalculateElevation(p);
            return ES.eOk;
        }
    }
}
