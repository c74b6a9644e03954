// A bracket holding a wall messenger: its width and type.
internal unsafe struct GARLETORAcDbWallMessengerBracket
{
    public GARLETORAcDbCircuitryEntity @base;
    public double width;
    public char* bracketType;

    internal static AcRxObject* pseudoConstructor() => Module1.rxNewEntity<GARLETORAcDbWallMessengerBracket>();
}

internal partial class Module1
{
    internal static unsafe double ebg(GARLETORAcDbWallMessengerBracket* p) => p->width;
    internal static unsafe void ebf(GARLETORAcDbWallMessengerBracket* p, double v) => p->width = v;
    internal static unsafe string eba(GARLETORAcDbWallMessengerBracket* p) => new string(p->bracketType);
}
