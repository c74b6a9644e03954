// A filled circle, and the municipal pipes and road elevation marks drawn as one.
internal unsafe struct GARLETORAcDbSolidCircle
{
    public GARLETORAcDbCircuitryEntityBase @base;
    /// <summary>
    /// radius is the circle's only own field, and construction does not set it.
    /// </summary>
    public double radius;

    internal static AcRxObject* pseudoConstructor()
    {
        GARLETORAcDbSolidCircle* p = Module1.rxNew<GARLETORAcDbSolidCircle>();
        // Only the circuitry base is initialised; radius keeps whatever rxNew gave it.
        GARLETORAcDbCircuitryEntityBase.init(&p->@base);
        return (AcRxObject*)p;
    }
}

internal unsafe struct GARLETORAcDbMunicipalPipe
{
    /// <summary>
    /// The pipe adds no fields to the solid circle.
    /// </summary>
    public GARLETORAcDbSolidCircle @base;

    internal static AcRxObject* pseudoConstructor()
    {
        GARLETORAcDbMunicipalPipe* p = Module1.rxNew<GARLETORAcDbMunicipalPipe>();
        // @base.@base reaches through the solid circle to the circuitry base, so the pipe gets the
        // same setup as a plain solid circle.
        GARLETORAcDbCircuitryEntityBase.init(&p->@base.@base);
        return (AcRxObject*)p;
    }
}

internal unsafe struct GARLETORAcDbRoadElevation
{
    public GARLETORAcDbSolidCircle @base;
    /// <summary>
    /// design and current are two elevations kept side by side; neither is set at construction.
    /// </summary>
    public double design;
    public double current;

    internal static AcRxObject* pseudoConstructor()
    {
        GARLETORAcDbRoadElevation* p = Module1.rxNew<GARLETORAcDbRoadElevation>();
        GARLETORAcDbCircuitryEntityBase.init(&p->@base.@base);
        return (AcRxObject*)p;
    }
}

internal partial class Module1
{
    internal static unsafe double GARLETORAcDbSolidCircle_Radius_get(GARLETORAcDbSolidCircle* p) => p->radius;
    internal static unsafe void GARLETORAcDbSolidCircle_Radius_set(GARLETORAcDbSolidCircle* p, double v) => p->radius = v;

    internal static unsafe double GARLETORAcDbRoadElevation_Design_get(GARLETORAcDbRoadElevation* p) => p->design;
    internal static unsafe void GARLETORAcDbRoadElevation_Design_set(GARLETORAcDbRoadElevation* p, double v) => p->design = v;
    internal static unsafe double GARLETORAcDbRoadElevation_Current_get(GARLETORAcDbRoadElevation* p) => p->current;
    internal static unsafe void GARLETORAcDbRoadElevation_Current_set(GARLETORAcDbRoadElevation* p, double v) => p->current = v;
}
