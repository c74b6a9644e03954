// GARLETORAcDbExcavateRoad: a road surface dug up for buried works, and its pipe/fiber/electric kinds.
internal unsafe struct GARLETORAcDbExcavateRoad
{
    /// <summary>
    /// The leader base is the first field, so this struct's address is also its base's.
    /// </summary>
    public GARLETORAcDbLeader @base;
    public double length;
    public double thickness;
    public char* roadType;

    internal static AcRxObject* pseudoConstructor() => Module1.rxNewEntity<GARLETORAcDbExcavateRoad>();
}

internal unsafe struct GARLETORAcDbPipeExcavateRoad
{
    public GARLETORAcDbExcavateRoad @base;

    internal static AcRxObject* pseudoConstructor() => Module1.rxNewEntity<GARLETORAcDbPipeExcavateRoad>();
}

internal unsafe struct GARLETORAcDbFiberExcavateRoad
{
    public GARLETORAcDbExcavateRoad @base;

    internal static AcRxObject* pseudoConstructor() => Module1.rxNewEntity<GARLETORAcDbFiberExcavateRoad>();
}

internal unsafe struct GARLETORAcDbElectricExcavateRoad
{
    public GARLETORAcDbExcavateRoad @base;

    internal static AcRxObject* pseudoConstructor() => Module1.rxNewEntity<GARLETORAcDbElectricExcavateRoad>();
}

internal partial class Module1
{
    /// <summary>
    /// Shares its name with the slab's length reader; the pointer type chooses which one runs.
    /// </summary>
    internal static unsafe double mfn_r_d_length(GARLETORAcDbExcavateRoad* p) => p->length;
    internal static unsafe void mfn_w_d_length(GARLETORAcDbExcavateRoad* p, double v) => p->length = v;
    internal static unsafe double mfn_r_d_thickness(GARLETORAcDbExcavateRoad* p) => p->thickness;
    internal static unsafe void mfn_w_d_thickness(GARLETORAcDbExcavateRoad* p, double v) => p->thickness = v;
    /// <summary>
    /// roadType is exposed by address, so callers read or replace the pointer; it has no setter.
    /// </summary>
    internal static unsafe char** mfn_r_str_roadType(GARLETORAcDbExcavateRoad* p) => &p->roadType;
}
