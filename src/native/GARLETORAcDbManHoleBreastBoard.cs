// The breast boards of a manhole: how many.
internal unsafe struct GARLETORAcDbManHoleBreastBoard
{
    public GARLETORAcDbCircuitryEntity @base;
    /// <summary>
    /// A ushort (0 to 65535); the accessors below read and write it unchanged, with no check on the
    /// count.
    /// </summary>
    public ushort amount;

    internal static AcRxObject* pseudoConstructor() => Module1.rxNewEntity<GARLETORAcDbManHoleBreastBoard>();
}

internal partial class Module1
{
    internal static unsafe ushort GARLETORAcDbManHoleBreastBoard_amount_get(GARLETORAcDbManHoleBreastBoard* p) => p->amount;
    internal static unsafe void GARLETORAcDbManHoleBreastBoard_amount_set(GARLETORAcDbManHoleBreastBoard* p, ushort v) => p->amount = v;
}
