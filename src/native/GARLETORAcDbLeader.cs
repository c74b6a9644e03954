// GARLETORAcDbLeader and the small leader entities that only keep their ration data
// (messenger kink, leader fiber, lifting pipe, pipe breast board, manhole burrow, pump water, assist messenger).
internal unsafe struct GARLETORAcDbLeader
{
    public GARLETORAcDbCircuitryEntity @base;
    /// <summary>
    /// Kept as an int and passed through unchanged by the DrawArrow accessors; nothing here limits
    /// it to 0 or 1.
    /// </summary>
    public int drawArrow;

    /// <summary>
    /// Factory used by the type system: it asks Module1.rxNewEntity for a new instance of this
    /// struct and hands it back as AcRxObject*. Every leader entity below has one of the same
    /// shape, differing only in the type argument.
    /// </summary>
    internal static AcRxObject* pseudoConstructor() => Module1.rxNewEntity<GARLETORAcDbLeader>();
}

internal unsafe struct GARLETORAcDbMessengerKink
{
    /// <summary>
    /// Derives from the leader, so it carries drawArrow as well as its own amount and type.
    /// </summary>
    public GARLETORAcDbLeader @base;
    public ushort amount;
    /// <summary>
    /// Raw pointer to null-terminated UTF-16 text; the accessors below only read it, through a
    /// copying getter.
    /// </summary>
    public char* type;

    internal static AcRxObject* pseudoConstructor() => Module1.rxNewEntity<GARLETORAcDbMessengerKink>();
}

internal unsafe struct GARLETORAcDbLeaderFiber
{
    public GARLETORAcDbLeader @base;
    public double length;
    public char* type;

    internal static AcRxObject* pseudoConstructor() => Module1.rxNewEntity<GARLETORAcDbLeaderFiber>();
}

internal unsafe struct GARLETORAcDbLiftingPipe
{
    public GARLETORAcDbLeader @base;
    public double radius;
    public ushort amount;
    public char* specification;
    public char* stuff;
    public char* type;

    internal static AcRxObject* pseudoConstructor() => Module1.rxNewEntity<GARLETORAcDbLiftingPipe>();
}

internal unsafe struct GARLETORAcDbPipeBreastBoard
{
    public GARLETORAcDbLeader @base;
    public double length;

    internal static AcRxObject* pseudoConstructor() => Module1.rxNewEntity<GARLETORAcDbPipeBreastBoard>();
}

internal unsafe struct GARLETORAcDbManholeBurrow
{
    public GARLETORAcDbLeader @base;
    public int number;

    internal static AcRxObject* pseudoConstructor() => Module1.rxNewEntity<GARLETORAcDbManholeBurrow>();
}

internal unsafe struct GARLETORAcDbCableManholePumpWater
{
    public GARLETORAcDbLeader @base;
    public ushort amount;
    public char* specification;
    public char* type;

    internal static AcRxObject* pseudoConstructor() => Module1.rxNewEntity<GARLETORAcDbCableManholePumpWater>();
}

internal unsafe struct GARLETORAcDbPipeManholePumpWater
{
    /// <summary>
    /// Members take the default values, so Type_OnlyPipeChannel is 0 and Type_OnlyManhole is 1.
    /// </summary>
    public enum PumpWaterType
    {
        Type_OnlyPipeChannel,
        Type_OnlyManhole
    }

    public GARLETORAcDbLeader @base;
    public ushort amount;
    public char* waterType;
    public PumpWaterType pumpWaterType;

    internal static AcRxObject* pseudoConstructor() => Module1.rxNewEntity<GARLETORAcDbPipeManholePumpWater>();
}

internal unsafe struct GARLETORAcDbAssistMessenger
{
    public GARLETORAcDbLeader @base;
    public int angleLength;

    internal static AcRxObject* pseudoConstructor() => Module1.rxNewEntity<GARLETORAcDbAssistMessenger>();
}

internal partial class Module1
{
    // GARLETORAcDbLeader
    internal static unsafe int GARLETORAcDbLeader_DrawArrow_get(GARLETORAcDbLeader* p) => p->drawArrow;
    /// <summary>
    /// Writes any int; the getter above returns it exactly as written.
    /// </summary>
    internal static unsafe void GARLETORAcDbLeader_DrawArrow_set(GARLETORAcDbLeader* p, int v) => p->drawArrow = v;

    // GARLETORAcDbMessengerKink
    internal static unsafe ushort GARLETORAcDbMessengerKink_amount_get(GARLETORAcDbMessengerKink* p) => p->amount;
    internal static unsafe void GARLETORAcDbMessengerKink_amount_set(GARLETORAcDbMessengerKink* p, ushort v) => p->amount = v;
    /// <summary>
    /// new string(char*) copies characters up to the first null char, so the returned string does
    /// not follow later changes to the native text.
    /// </summary>
    internal static unsafe string GARLETORAcDbMessengerKink_type_get(GARLETORAcDbMessengerKink* p) => new string(p->type);

    // GARLETORAcDbLeaderFiber
    internal static unsafe double GARLETORAcDbLeaderFiber_length_get(GARLETORAcDbLeaderFiber* p) => p->length;
    internal static unsafe void GARLETORAcDbLeaderFiber_length_set(GARLETORAcDbLeaderFiber* p, double v) => p->length = v;
    internal static unsafe string GARLETORAcDbLeaderFiber_type_get(GARLETORAcDbLeaderFiber* p) => new string(p->type);

    // GARLETORAcDbLiftingPipe
    internal static unsafe double GARLETORAcDbLiftingPipe_radius_get(GARLETORAcDbLiftingPipe* p) => p->radius;
    internal static unsafe void GARLETORAcDbLiftingPipe_radius_set(GARLETORAcDbLiftingPipe* p, double v) => p->radius = v;
    internal static unsafe ushort GARLETORAcDbLiftingPipe_amount_get(GARLETORAcDbLiftingPipe* p) => p->amount;
    internal static unsafe void GARLETORAcDbLiftingPipe_amount_set(GARLETORAcDbLiftingPipe* p, ushort v) => p->amount = v;
    internal static unsafe string GARLETORAcDbLiftingPipe_specification_get(GARLETORAcDbLiftingPipe* p) => new string(p->specification);
    internal static unsafe string GARLETORAcDbLiftingPipe_stuff_get(GARLETORAcDbLiftingPipe* p) => new string(p->stuff);
    internal static unsafe string GARLETORAcDbLiftingPipe_type_get(GARLETORAcDbLiftingPipe* p) => new string(p->type);

    // GARLETORAcDbPipeBreastBoard
    internal static unsafe double GARLETORAcDbPipeBreastBoard_length_get(GARLETORAcDbPipeBreastBoard* p) => p->length;
    internal static unsafe void GARLETORAcDbPipeBreastBoard_length_set(GARLETORAcDbPipeBreastBoard* p, double v) => p->length = v;

    // GARLETORAcDbManholeBurrow
    internal static unsafe int GARLETORAcDbManholeBurrow_Number_get(GARLETORAcDbManholeBurrow* p) => p->number;
    internal static unsafe void GARLETORAcDbManholeBurrow_Number_set(GARLETORAcDbManholeBurrow* p, int v) => p->number = v;

    // GARLETORAcDbCableManholePumpWater
    internal static unsafe ushort mfn_r_us_amount(GARLETORAcDbCableManholePumpWater* p) => p->amount;
    internal static unsafe void mfn_w_us_amount(GARLETORAcDbCableManholePumpWater* p, ushort v) => p->amount = v;
    /// <summary>
    /// String fields here return the address of the pointer field instead of a copy. Through it the
    /// caller can read the text or store a new pointer into the entity.
    /// </summary>
    internal static unsafe char** mfn_r_str_specification(GARLETORAcDbCableManholePumpWater* p) => &p->specification;
    /// <summary>
    /// Overloads mfn_r_str_type for the link box base; C# picks the version whose pointer parameter
    /// type matches the argument.
    /// </summary>
    internal static unsafe char** mfn_r_str_type(GARLETORAcDbCableManholePumpWater* p) => &p->type;

    // GARLETORAcDbPipeManholePumpWater
    internal static unsafe ushort PumpWaterAmount(GARLETORAcDbPipeManholePumpWater* p) => p->amount;
    internal static unsafe void PumpWaterSetAmount(GARLETORAcDbPipeManholePumpWater* p, ushort v) => p->amount = v;
    /// <summary>
    /// Same char** form as the cable manhole: no copy is taken, and writes through the result
    /// change waterType in the entity itself.
    /// </summary>
    internal static unsafe char** PumpWaterWaterType(GARLETORAcDbPipeManholePumpWater* p) => &p->waterType;
    internal static unsafe GARLETORAcDbPipeManholePumpWater.PumpWaterType PumpWaterGetPumpWaterType(GARLETORAcDbPipeManholePumpWater* p) => p->pumpWaterType;
    /// <summary>
    /// Any enum value can be written, including numbers outside the two named members, because C#
    /// does not range-check enums.
    /// </summary>
    internal static unsafe void PumpWaterSetPumpWaterType(GARLETORAcDbPipeManholePumpWater* p, GARLETORAcDbPipeManholePumpWater.PumpWaterType v) => p->pumpWaterType = v;

    // GARLETORAcDbAssistMessenger
    internal static unsafe int mfn_r_i_angleLength(GARLETORAcDbAssistMessenger* p) => p->angleLength;
    internal static unsafe void mfn_w_i_angleLength(GARLETORAcDbAssistMessenger* p, int v) => p->angleLength = v;
}
