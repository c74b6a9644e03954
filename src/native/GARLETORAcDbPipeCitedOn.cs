// A pipe cited-on mark: its angle, its side length and whether it is standard.
internal unsafe struct GARLETORAcDbPipeCitedOn
{
    public GARLETORAcDbCircuitryEntity @base;
    public double angle;
    public double sideLength;
    public bool standard;

    /// <summary>
    /// Creation goes through Module1.rxNewEntity; no defaults of this type's own are set here.
    /// </summary>
    internal static AcRxObject* pseudoConstructor() => Module1.rxNewEntity<GARLETORAcDbPipeCitedOn>();
}

internal partial class Module1
{
    /// <summary>
    /// Plain accessors with no checks: angle, side length and the standard flag are read and
    /// written exactly as stored, through a pointer that must point at a live object.
    /// </summary>
    internal static unsafe double GARLETORAcDbPipeCitedOn_Angle_get(GARLETORAcDbPipeCitedOn* p) => p->angle;
    internal static unsafe void GARLETORAcDbPipeCitedOn_Angle_set(GARLETORAcDbPipeCitedOn* p, double v) => p->angle = v;
    internal static unsafe double GARLETORAcDbPipeCitedOn_SideLength_get(GARLETORAcDbPipeCitedOn* p) => p->sideLength;
    internal static unsafe void GARLETORAcDbPipeCitedOn_SideLength_set(GARLETORAcDbPipeCitedOn* p, double v) => p->sideLength = v;
    internal static unsafe bool GARLETORAcDbPipeCitedOn_Standard_get(GARLETORAcDbPipeCitedOn* p) => p->standard;
    internal static unsafe void GARLETORAcDbPipeCitedOn_Standard_set(GARLETORAcDbPipeCitedOn* p, bool v) => p->standard = v;
}
