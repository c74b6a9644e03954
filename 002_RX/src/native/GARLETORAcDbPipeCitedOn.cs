// A pipe cited-on mark: its angle, its side length and whether it is standard.
internal unsafe struct GARLETORAcDbPipeCitedOn
{
    public GARLETORAcDbCircuitryEntity @base;
    public double angle;
    public double sideLength;
    public bool standard;

    internal static AcRxObject* pseudoConstructor() => Module1.rxNewEntity<GARLETORAcDbPipeCitedOn>();
}

internal partial class Module1
{
    internal static unsafe double czq(GARLETORAcDbPipeCitedOn* p) => p->angle;
    internal static unsafe void czp(GARLETORAcDbPipeCitedOn* p, double v) => p->angle = v;
    internal static unsafe double czo(GARLETORAcDbPipeCitedOn* p) => p->sideLength;
    internal static unsafe void czn(GARLETORAcDbPipeCitedOn* p, double v) => p->sideLength = v;
    internal static unsafe bool czm(GARLETORAcDbPipeCitedOn* p) => p->standard;
    internal static unsafe void czl(GARLETORAcDbPipeCitedOn* p, bool v) => p->standard = v;
}
