using System;

// GARLETORAcDbManHoleVSection: a manhole drawn in a pipe vertical section. Its axis polylines run down the well,
// one for its left half and one for its right half (the two halves' bottoms may lie at different depths);
// its location (centre x) and elevations (well mouth and lowest bottom) are recalculated from them.
internal unsafe struct GARLETORAcDbManHoleVSection
{
    public enum WellMouthDrawStyleEnum
    {
        WellMouthDrawStyle_Single,
        WellMouthDrawStyle_Double
    }

    public GARLETORAcDbCircuitryEntity @base;
    public bool isMarkLeader;
    public double lineWidth;
    public WellMouthDrawStyleEnum wellMouthDrawStyle;
    public sbyte* number;
    public double drawWidth;
    public bool isDrawAxis;
    public double axisLinetypeScale;
    public AcDbPolyline leftAxis;
    public AcDbPolyline rightAxis;
    public double centerX;
    public double topElevation;
    public double bottomElevation;

    internal static AcRxObject* pseudoConstructor()
    {
        GARLETORAcDbManHoleVSection* p = (GARLETORAcDbManHoleVSection*)Module1.rxNewEntity<GARLETORAcDbManHoleVSection>();
        p->axisLinetypeScale = 1.0;
        return (AcRxObject*)p;
    }
}

internal partial class Module1
{
    internal static unsafe bool dre(GARLETORAcDbManHoleVSection* p) => p->isMarkLeader;
    internal static unsafe void drd(GARLETORAcDbManHoleVSection* p, bool v) => p->isMarkLeader = v;
    internal static unsafe double drc(GARLETORAcDbManHoleVSection* p) => p->lineWidth;
    internal static unsafe void drb(GARLETORAcDbManHoleVSection* p, double v) => p->lineWidth = v;
    internal static unsafe GARLETORAcDbManHoleVSection.WellMouthDrawStyleEnum dqy(GARLETORAcDbManHoleVSection* p) => p->wellMouthDrawStyle;
    internal static unsafe void dqx(GARLETORAcDbManHoleVSection* p, GARLETORAcDbManHoleVSection.WellMouthDrawStyleEnum v) => p->wellMouthDrawStyle = v;
    internal static unsafe sbyte** drg(GARLETORAcDbManHoleVSection* p) => &p->number;
    internal static unsafe double dqw(GARLETORAcDbManHoleVSection* p) => p->drawWidth;
    internal static unsafe void dqv(GARLETORAcDbManHoleVSection* p, double v) => p->drawWidth = v;
    internal static unsafe bool dqu(GARLETORAcDbManHoleVSection* p) => p->isDrawAxis;
    internal static unsafe void dqt(GARLETORAcDbManHoleVSection* p, bool v) => p->isDrawAxis = v;
    internal static unsafe double dqq(GARLETORAcDbManHoleVSection* p) => p->axisLinetypeScale;
    internal static unsafe void dqp(GARLETORAcDbManHoleVSection* p, double v) => p->axisLinetypeScale = v;

    // How many axis polylines the manhole has (left, right).
    internal static unsafe int cee(GARLETORAcDbManHoleVSection* p) => (p->leftAxis.count > 0 ? 1 : 0) + (p->rightAxis.count > 0 ? 1 : 0);
    internal static unsafe double dql(GARLETORAcDbManHoleVSection* p) => p->centerX;

    // The drawn width out to the outer edges of the wall lines.
    internal static unsafe double dqk(GARLETORAcDbManHoleVSection* p) => p->drawWidth + p->lineWidth;

    // The rectangle the manhole takes: its real draw width about its centre, from its lowest bottom up to its well mouth.
    internal static unsafe void dqh(GARLETORAcDbManHoleVSection* p, AcDbPolyline* poly)
    {
        double half = dqk(p) / 2;
        AcDbPolyline.reset(poly);
        AcDbPolyline.addVertexAt(poly, 0, p->centerX - half, p->bottomElevation, 0);
        AcDbPolyline.addVertexAt(poly, 1, p->centerX + half, p->bottomElevation, 0);
        AcDbPolyline.addVertexAt(poly, 2, p->centerX + half, p->topElevation, 0);
        AcDbPolyline.addVertexAt(poly, 3, p->centerX - half, p->topElevation, 0);
    }

    internal static unsafe void dqg(GARLETORAcDbManHoleVSection* p, AcDbPolyline* poly, int bRight, int reserved)
    {
        copyVertices(bRight != 0 ? &p->rightAxis : &p->leftAxis, poly);
    }

    // An axis needs at least two vertices.
    internal static unsafe Acad.ErrorStatus dqf(GARLETORAcDbManHoleVSection* p, AcDbPolyline* poly, int bRight, int reserved)
    {
        if (poly->count < 2)
            return Acad.ErrorStatus.eInvalidInput;
        copyVertices(poly, bRight != 0 ? &p->rightAxis : &p->leftAxis);
        return Acad.ErrorStatus.eOk;
    }

    // Well mouth = the highest axis vertex, bottom = the lowest.
    internal static unsafe void dqe(GARLETORAcDbManHoleVSection* p)
    {
        if (cee(p) == 0)
            return;
        p->topElevation = double.MinValue;
        p->bottomElevation = double.MaxValue;
        for (int k = 0; k < 2; k++)
        {
            AcDbPolyline* axis = k == 0 ? &p->leftAxis : &p->rightAxis;
            for (int i = 0; i < axis->count; i++)
            {
                p->topElevation = Math.Max(p->topElevation, axis->verts[i].y);
                p->bottomElevation = Math.Min(p->bottomElevation, axis->verts[i].y);
            }
        }
    }

    // The centre lies on the left axis (or the right one when there is no left one).
    internal static unsafe void dqd(GARLETORAcDbManHoleVSection* p)
    {
        AcDbPolyline* axis = p->leftAxis.count > 0 ? &p->leftAxis : &p->rightAxis;
        if (axis->count > 0)
            p->centerX = axis->verts[0].x;
    }
}
