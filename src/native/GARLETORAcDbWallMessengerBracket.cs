// A bracket holding a wall messenger: its width and type.
internal unsafe struct GARLETORAcDbWallMessengerBracket
{
    public GARLETORAcDbCircuitryEntity @base;
    public double width;
    /// <summary>
    /// bracketType is a wide string with no setter here; its getter copies it into a managed
    /// string.
    /// </summary>
    public char* bracketType;

    internal static AcRxObject* pseudoConstructor() => Module1.rxNewEntity<GARLETORAcDbWallMessengerBracket>();
}

internal partial class Module1
{
    internal static unsafe double GARLETORAcDbWallMessengerBracket_width_get(GARLETORAcDbWallMessengerBracket* p) => p->width;
    internal static unsafe void GARLETORAcDbWallMessengerBracket_width_set(GARLETORAcDbWallMessengerBracket* p, double v) => p->width = v;
    /// <summary>
    /// new string over a char* reads up to the first '\0', so the stored text must end with one.
    /// </summary>
    internal static unsafe string GARLETORAcDbWallMessengerBracket_bracketType_get(GARLETORAcDbWallMessengerBracket* p) => new string(p->bracketType);
}
