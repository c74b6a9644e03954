// The breast boards of a manhole: how many.
internal unsafe struct GARLETORAcDbManHoleBreastBoard
{
    public GARLETORAcDbCircuitryEntity @base;
    public ushort amount;

    internal static AcRxObject* pseudoConstructor()
    {
        GARLETORAcDbManHoleBreastBoard* p = Module1.rxNew<GARLETORAcDbManHoleBreastBoard>();
        GARLETORAcDbCircuitryEntity.init(&p->@base);
        return (AcRxObject*)p;
    }
}

internal partial class Module1
{
    internal static unsafe ushort dcw(GARLETORAcDbManHoleBreastBoard* p) => p->amount;
    internal static unsafe void dcv(GARLETORAcDbManHoleBreastBoard* p, ushort v) => p->amount = v;
}
