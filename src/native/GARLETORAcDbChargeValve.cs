// A charge valve and its kinds (valve, air block): the barrel (sleeve) they sit in.
internal unsafe struct GARLETORAcDbChargeValve
{
    /// <summary>
    /// Embeds the block reference base first, so the struct's address is also its base's.
    /// </summary>
    public GARLETORAcDbBlockReference @base;
    /// <summary>
    /// Both barrel strings are native pointers exposed by address in Module1.
    /// </summary>
    public char* barrelSpecification;
    public char* barrelType;

    internal static AcRxObject* pseudoConstructor() => Module1.rxNewEntity<GARLETORAcDbChargeValve>();
}

internal unsafe struct GARLETORAcDbValve
{
    public GARLETORAcDbChargeValve @base;

    internal static AcRxObject* pseudoConstructor() => Module1.rxNewEntity<GARLETORAcDbValve>();
}

internal unsafe struct GARLETORAcDbAirblock
{
    public GARLETORAcDbChargeValve @base;

    internal static AcRxObject* pseudoConstructor() => Module1.rxNewEntity<GARLETORAcDbAirblock>();
}

// A cable splice: its hand hole, model and type, protection and barrel, pairs and wire size.
internal unsafe struct GARLETORAcDbCableSplice
{
    /// <summary>
    /// The splice keeps its own barrel strings rather than sharing them with the charge valve.
    /// </summary>
    public GARLETORAcDbBlockReference @base;
    public double handHoleHeight;
    public char* handHoleSize;
    public char* model;
    public char* type;
    public char* protectionMode;
    public char* barrelSpecification;
    public char* barrelType;
    /// <summary>
    /// splicePair is unsigned 32-bit, so it cannot go below zero.
    /// </summary>
    public uint splicePair;
    public char* mode;
    public double cableWireSize;

    internal static AcRxObject* pseudoConstructor() => Module1.rxNewEntity<GARLETORAcDbCableSplice>();
}

internal partial class Module1
{
    // GARLETORAcDbChargeValve
    internal static unsafe char** mfn_r_str_barrelSpecification(GARLETORAcDbChargeValve* p) => &p->barrelSpecification;
    internal static unsafe char** mfn_r_str_barrelType(GARLETORAcDbChargeValve* p) => &p->barrelType;

    // GARLETORAcDbCableSplice
    internal static unsafe double mfn_r_d_handHoleHeight(GARLETORAcDbCableSplice* p) => p->handHoleHeight;
    /// <summary>
    /// handHoleHeight is stored as given; nothing here ties it to handHoleSize.
    /// </summary>
    internal static unsafe void mfn_w_d_handHoleHeight(GARLETORAcDbCableSplice* p, double v) => p->handHoleHeight = v;
    internal static unsafe char** mfn_r_str_handHoleSize(GARLETORAcDbCableSplice* p) => &p->handHoleSize;
    internal static unsafe char** mfn_r_str_model(GARLETORAcDbCableSplice* p) => &p->model;
    internal static unsafe char** mfn_r_str_type(GARLETORAcDbCableSplice* p) => &p->type;
    internal static unsafe char** mfn_r_str_protectionMode(GARLETORAcDbCableSplice* p) => &p->protectionMode;
    /// <summary>
    /// Shares its name with the charge valve reader; the pointer type chooses the overload.
    /// </summary>
    internal static unsafe char** mfn_r_str_barrelSpecification(GARLETORAcDbCableSplice* p) => &p->barrelSpecification;
    internal static unsafe char** mfn_r_str_barrelType(GARLETORAcDbCableSplice* p) => &p->barrelType;
    /// <summary>
    /// The splicePair reader and writer pass the value straight through.
    /// </summary>
    internal static unsafe uint mfn_r_ui_splicePair(GARLETORAcDbCableSplice* p) => p->splicePair;
    internal static unsafe void mfn_w_ui_splicePair(GARLETORAcDbCableSplice* p, uint v) => p->splicePair = v;
    internal static unsafe char** mfn_r_str_mode(GARLETORAcDbCableSplice* p) => &p->mode;
    /// <summary>
    /// cableWireSize is a plain double with a reader and a writer.
    /// </summary>
    internal static unsafe double mfn_r_d_cableWireSize(GARLETORAcDbCableSplice* p) => p->cableWireSize;
    internal static unsafe void mfn_w_d_cableWireSize(GARLETORAcDbCableSplice* p, double v) => p->cableWireSize = v;
}
