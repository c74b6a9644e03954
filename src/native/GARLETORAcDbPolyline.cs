// GARLETOR's own polyline entity: a circuitry entity that keeps the vertices of a host polyline.
internal unsafe struct GARLETORAcDbPolyline
{
    public GARLETORAcDbCircuitryEntity @base;
    public AcDbPolyline polyline;

    internal static AcRxObject* pseudoConstructor() => Module1.rxNewEntity<GARLETORAcDbPolyline>();
}

internal partial class Module1
{
    // Copies the vertices (with their bulges) of one polyline into another.
    internal static unsafe void copyVertices(AcDbPolyline* from, AcDbPolyline* to)
    {
        // Clearing the target first makes the copy replace its vertices rather than add to them,
        // so vertex i of `to` matches vertex i of `from`.
        AcDbPolyline.reset(to);
        for (int i = 0; i < AcDbPolyline.numVerts(from); i++)
        {
            AcPolylineVertex v = AcDbPolyline.vertexAt(from, i);
            AcDbPolyline.addVertexAt(to, i, v.x, v.y, v.bulge);
        }
    }

    // A polyline needs two vertices at least.
    internal static unsafe Acad.ErrorStatus GARLETORAcDbPolyline_SetPolyline(GARLETORAcDbPolyline* p, AcDbPolyline* pPoly)
    {
        // With fewer than two vertices the entity keeps the vertices it already had.
        if (AcDbPolyline.numVerts(pPoly) < 2)
            return Acad.ErrorStatus.eInvalidInput;
        copyVertices(pPoly, &p->polyline);
        return Acad.ErrorStatus.eOk;
    }
}
