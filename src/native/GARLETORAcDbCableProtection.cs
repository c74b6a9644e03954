// A cable protection (pipe or channel) and its fiber and electric kinds.
internal unsafe struct GARLETORAcDbCableProtection
{
    /// <summary>
    /// The block reference base is the first field, so this struct's address is also its base's.
    /// </summary>
    public GARLETORAcDbBlockReference @base;
    public char* subHoleNumber;
    public char* unit;
    public double cableChannelSectionArea;
    /// <summary>
    /// drawingType chooses between drawing only the mark, only the diagram, or both.
    /// </summary>
    public DrawingType drawingType;
    public char* protectionPipeDiameter;
    public double protectionLength;
    public char* constructMode;
    public char* protectionType;

    /// <summary>
    /// Values follow declaration order: TYPE_OnlyMark 0, TYPE_OnlyDiagram 1, TYPE_All 2; the setter
    /// stores any value it is given.
    /// </summary>
    internal enum DrawingType
    {
        TYPE_OnlyMark,
        TYPE_OnlyDiagram,
        TYPE_All
    }

    internal static AcRxObject* pseudoConstructor() => Module1.rxNewEntity<GARLETORAcDbCableProtection>();
}

internal unsafe struct GARLETORAcDbFiberCableProtection
{
    public GARLETORAcDbCableProtection @base;

    internal static AcRxObject* pseudoConstructor() => Module1.rxNewEntity<GARLETORAcDbFiberCableProtection>();
}

internal unsafe struct GARLETORAcDbElectricCableProtection
{
    public GARLETORAcDbCableProtection @base;

    internal static AcRxObject* pseudoConstructor() => Module1.rxNewEntity<GARLETORAcDbElectricCableProtection>();
}

internal partial class Module1
{
    // GARLETORAcDbCableProtection
    internal static unsafe char** mfn_r_str_subHoleNumber(GARLETORAcDbCableProtection* p) => &p->subHoleNumber;
    /// <summary>
    /// The str readers return the address of each char* field, so callers read or swap the pointer
    /// in place; none of them has a setter.
    /// </summary>
    internal static unsafe char** mfn_r_str_unit(GARLETORAcDbCableProtection* p) => &p->unit;
    /// <summary>
    /// The section area and the protection length are the only double fields, each with a reader
    /// and a writer.
    /// </summary>
    internal static unsafe double mfn_r_d_cableChannelSectionArea(GARLETORAcDbCableProtection* p) => p->cableChannelSectionArea;
    internal static unsafe void mfn_w_d_cableChannelSectionArea(GARLETORAcDbCableProtection* p, double v) => p->cableChannelSectionArea = v;
    /// <summary>
    /// Reads and writes drawingType directly, with no check that the value is one of the three
    /// members.
    /// </summary>
    internal static unsafe GARLETORAcDbCableProtection.DrawingType mfn_r_GARLETORAcDbCableProtection_DrawingType_drawingType(GARLETORAcDbCableProtection* p) => p->drawingType;
    internal static unsafe void mfn_w_GARLETORAcDbCableProtection_DrawingType_drawingType(GARLETORAcDbCableProtection* p, GARLETORAcDbCableProtection.DrawingType v) => p->drawingType = v;
    internal static unsafe char** mfn_r_str_protectionPipeDiameter(GARLETORAcDbCableProtection* p) => &p->protectionPipeDiameter;
    internal static unsafe double mfn_r_d_protectionLength(GARLETORAcDbCableProtection* p) => p->protectionLength;
    internal static unsafe void mfn_w_d_protectionLength(GARLETORAcDbCableProtection* p, double v) => p->protectionLength = v;
    internal static unsafe char** mfn_r_str_constructMode(GARLETORAcDbCableProtection* p) => &p->constructMode;
    internal static unsafe char** mfn_r_str_protectionType(GARLETORAcDbCableProtection* p) => &p->protectionType;
    // A barrel protection is a pipe (管) one, as its type says.
    internal static unsafe int mfn_r_bool_IsBarrel(GARLETORAcDbCableProtection* p) => p->protectionType != null && new string(p->protectionType).Contains('管') ? 1 : 0;
}
