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
    /// <summary>
    /// Held as sbyte*, one byte per character, unlike the char* text of the other entities.
    /// </summary>
    public sbyte* number;
    public double drawWidth;
    public bool isDrawAxis;
    public double axisLinetypeScale;
    public AcDbPolyline leftAxis;
    public AcDbPolyline rightAxis;
    /// <summary>
    /// These three are only refreshed by ReCalculateLocation and ReCalculateElevation; setting an
    /// axis does not update them.
    /// </summary>
    public double centerX;
    public double topElevation;
    public double bottomElevation;

    internal static AcRxObject* pseudoConstructor()
    {
        GARLETORAcDbManHoleVSection* p = (GARLETORAcDbManHoleVSection*)Module1.rxNewEntity<GARLETORAcDbManHoleVSection>();
        // The only default given; every other field stays as rxNewEntity leaves it.
        p->axisLinetypeScale = 1.0;
        return (AcRxObject*)p;
    }
}

internal partial class Module1
{
    internal static unsafe bool GARLETORAcDbManHoleVSection_isMarkLeader_get(GARLETORAcDbManHoleVSection* p) => p->isMarkLeader;
    internal static unsafe void GARLETORAcDbManHoleVSection_isMarkLeader_set(GARLETORAcDbManHoleVSection* p, bool v) => p->isMarkLeader = v;
    internal static unsafe double GARLETORAcDbManHoleVSection_lineWidth_get(GARLETORAcDbManHoleVSection* p) => p->lineWidth;
    internal static unsafe void GARLETORAcDbManHoleVSection_lineWidth_set(GARLETORAcDbManHoleVSection* p, double v) => p->lineWidth = v;
    internal static unsafe GARLETORAcDbManHoleVSection.WellMouthDrawStyleEnum GARLETORAcDbManHoleVSection_wellMouthDrawStyle_get(GARLETORAcDbManHoleVSection* p) => p->wellMouthDrawStyle;
    internal static unsafe void GARLETORAcDbManHoleVSection_wellMouthDrawStyle_set(GARLETORAcDbManHoleVSection* p, GARLETORAcDbManHoleVSection.WellMouthDrawStyleEnum v) => p->wellMouthDrawStyle = v;
    internal static unsafe sbyte** GARLETORAcDbManHoleVSection_number_get(GARLETORAcDbManHoleVSection* p) => &p->number;
    internal static unsafe double GARLETORAcDbManHoleVSection_drawWidth_get(GARLETORAcDbManHoleVSection* p) => p->drawWidth;
    internal static unsafe void GARLETORAcDbManHoleVSection_drawWidth_set(GARLETORAcDbManHoleVSection* p, double v) => p->drawWidth = v;
    internal static unsafe bool GARLETORAcDbManHoleVSection_isDrawAxis_get(GARLETORAcDbManHoleVSection* p) => p->isDrawAxis;
    internal static unsafe void GARLETORAcDbManHoleVSection_isDrawAxis_set(GARLETORAcDbManHoleVSection* p, bool v) => p->isDrawAxis = v;
    internal static unsafe double GARLETORAcDbManHoleVSection_axisLinetypeScale_get(GARLETORAcDbManHoleVSection* p) => p->axisLinetypeScale;
    internal static unsafe void GARLETORAcDbManHoleVSection_axisLinetypeScale_set(GARLETORAcDbManHoleVSection* p, double v) => p->axisLinetypeScale = v;

    // How many axis polylines the manhole has (left, right).
    internal static unsafe int GARLETORAcDbManHoleVSection_AxisPolyCount_get(GARLETORAcDbManHoleVSection* p) => (p->leftAxis.count > 0 ? 1 : 0) + (p->rightAxis.count > 0 ? 1 : 0);
    internal static unsafe double GARLETORAcDbManHoleVSection_CenterX_get(GARLETORAcDbManHoleVSection* p) => p->centerX;

    // The drawn width out to the outer edges of the wall lines.
    internal static unsafe double GARLETORAcDbManHoleVSection_RealDrawWidth_get(GARLETORAcDbManHoleVSection* p) => p->drawWidth + p->lineWidth;

    // The rectangle the manhole takes: its real draw width about its centre, from its lowest bottom up to its well mouth.
    internal static unsafe void GARLETORAcDbManHoleVSection_GetEnvelope(GARLETORAcDbManHoleVSection* p, AcDbPolyline* poly)
    {
        // With drawWidth 1.0, lineWidth 0.2 and centre 10, half is 0.6 and the envelope runs from
        // x 9.4 to 10.6.
        double half = GARLETORAcDbManHoleVSection_RealDrawWidth_get(p) / 2;
        // Any earlier vertices in the caller's polyline are dropped first, so the result is always
        // four vertices.
        AcDbPolyline.reset(poly);
        AcDbPolyline.addVertexAt(poly, 0, p->centerX - half, p->bottomElevation, 0);
        AcDbPolyline.addVertexAt(poly, 1, p->centerX + half, p->bottomElevation, 0);
        AcDbPolyline.addVertexAt(poly, 2, p->centerX + half, p->topElevation, 0);
        AcDbPolyline.addVertexAt(poly, 3, p->centerX - half, p->topElevation, 0);
    }

    internal static unsafe void GARLETORAcDbManHoleVSection_GetAxisPoly(GARLETORAcDbManHoleVSection* p, AcDbPolyline* poly, int bRight, int reserved)
    {
        copyVertices(bRight != 0 ? &p->rightAxis : &p->leftAxis, poly);
    }

    // An axis needs at least two vertices.
    internal static unsafe Acad.ErrorStatus GARLETORAcDbManHoleVSection_SetAxisPoly(GARLETORAcDbManHoleVSection* p, AcDbPolyline* poly, int bRight, int reserved)
    {
        // On too few vertices the stored axis is left unchanged, so an axis cannot be emptied
        // through this call.
        if (poly->count < 2)
            return Acad.ErrorStatus.eInvalidInput;
        copyVertices(poly, bRight != 0 ? &p->rightAxis : &p->leftAxis);
        return Acad.ErrorStatus.eOk;
    }

    // Well mouth = the highest axis vertex, bottom = the lowest.
    internal static unsafe void GARLETORAcDbManHoleVSection_ReCalculateElevation(GARLETORAcDbManHoleVSection* p)
    {
        // With no axis the earlier elevations are kept; otherwise top would stay at MinValue and
        // bottom at MaxValue.
        if (GARLETORAcDbManHoleVSection_AxisPolyCount_get(p) == 0)
            return;
        // Sentinels that the first real vertex replaces; an empty axis adds nothing. With left y 0
        // to -3 and right y 0 to -3.5, top is 0 and bottom -3.5.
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
    internal static unsafe void GARLETORAcDbManHoleVSection_ReCalculateLocation(GARLETORAcDbManHoleVSection* p)
    {
        // Uses the first vertex; when both axes are empty centerX keeps its earlier value.
        AcDbPolyline* axis = p->leftAxis.count > 0 ? &p->leftAxis : &p->rightAxis;
        if (axis->count > 0)
            p->centerX = axis->verts[0].x;
    }
}
