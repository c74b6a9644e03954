// GARLETORAcDbPoleLeader: the leader of a device on a pole, and its kinds (user entity, ancillary device, root fixation).
internal unsafe struct GARLETORAcDbPoleLeader
{
    public GARLETORAcDbLeader @base;
    public bool isMark;
    public double rotation;
    public bool isBlockMode;
    /// <summary>
    /// unit and type are ANSI strings held by pointer; their getters hand out the field's address
    /// rather than the text.
    /// </summary>
    public sbyte* unit;
    public sbyte* type;
    public ushort amount;

    /// <summary>
    /// Allocation is left entirely to rxNewEntity; no field is set here, unlike the user entity
    /// below.
    /// </summary>
    internal static AcRxObject* pseudoConstructor() => Module1.rxNewEntity<GARLETORAcDbPoleLeader>();
}

internal unsafe struct GARLETORAcDbUserEntity
{
    public enum DeviceMainTypeEnum
    {
        /// <summary>
        /// Unknown is -1, outside the 0-based run of real kinds, so an all-zero deviceType would
        /// mean DeviceMainType_Pole rather than unknown.
        /// </summary>
        DeviceMainType_Unknown = -1,
        DeviceMainType_Pole = 0,
        DeviceMainType_FiberCable = 1,
        DeviceMainType_Cable = 2,
        DeviceMainType_Pipe = 3,
        DeviceMainType_Other = 4
    }

    public GARLETORAcDbPoleLeader @base;
    public DeviceMainTypeEnum deviceType;
    /// <summary>
    /// rationNumber is a wide (char*) string, unlike the sbyte* strings of the leader; its getter
    /// returns the field's address.
    /// </summary>
    public char* rationNumber;
    public double quantity;

    internal static AcRxObject* pseudoConstructor()
    {
        GARLETORAcDbUserEntity* p = (GARLETORAcDbUserEntity*)Module1.rxNewEntity<GARLETORAcDbUserEntity>();
        // Set explicitly after allocation so a new user entity starts as Unknown instead of as the
        // 0 value, Pole.
        p->deviceType = DeviceMainTypeEnum.DeviceMainType_Unknown;
        return (AcRxObject*)p;
    }
}

internal unsafe struct GARLETORAcDbPoleAncillaryDevice
{
    public GARLETORAcDbPoleLeader @base;
    /// <summary>
    /// specification is an ANSI string exposed by address, as is pattern in the root fixation
    /// below.
    /// </summary>
    public sbyte* specification;

    internal static AcRxObject* pseudoConstructor() => Module1.rxNewEntity<GARLETORAcDbPoleAncillaryDevice>();
}

internal unsafe struct GARLETORAcDbPoleRootFixation
{
    public GARLETORAcDbPoleLeader @base;
    public sbyte* pattern;

    internal static AcRxObject* pseudoConstructor() => Module1.rxNewEntity<GARLETORAcDbPoleRootFixation>();
}

internal partial class Module1
{
    // GARLETORAcDbPoleLeader
    internal static unsafe bool GARLETORAcDbPoleLeader_isMark_get(GARLETORAcDbPoleLeader* p) => p->isMark;
    /// <summary>
    /// Each accessor reads or writes one field through the pointer with no checks, so p must point
    /// at a live entity of that kind.
    /// </summary>
    internal static unsafe void GARLETORAcDbPoleLeader_isMark_set(GARLETORAcDbPoleLeader* p, bool v) => p->isMark = v;
    internal static unsafe double GARLETORAcDbPoleLeader_rotation_get(GARLETORAcDbPoleLeader* p) => p->rotation;
    internal static unsafe void GARLETORAcDbPoleLeader_rotation_set(GARLETORAcDbPoleLeader* p, double v) => p->rotation = v;
    internal static unsafe bool GARLETORAcDbPoleLeader_isBlockMode_get(GARLETORAcDbPoleLeader* p) => p->isBlockMode;
    internal static unsafe void GARLETORAcDbPoleLeader_isBlockMode_set(GARLETORAcDbPoleLeader* p, bool v) => p->isBlockMode = v;
    /// <summary>
    /// Returns the field's address, not the string, so the caller can read the current pointer or
    /// store a new one in its place; unit and type have no setter besides this.
    /// </summary>
    internal static unsafe sbyte** GARLETORAcDbPoleLeader_unit_get(GARLETORAcDbPoleLeader* p) => &p->unit;
    internal static unsafe sbyte** GARLETORAcDbPoleLeader_type_get(GARLETORAcDbPoleLeader* p) => &p->type;
    /// <summary>
    /// amount is a ushort, so only values from 0 to 65535 can be stored or set.
    /// </summary>
    internal static unsafe ushort GARLETORAcDbPoleLeader_amount_get(GARLETORAcDbPoleLeader* p) => p->amount;
    internal static unsafe void GARLETORAcDbPoleLeader_amount_set(GARLETORAcDbPoleLeader* p, ushort v) => p->amount = v;

    // GARLETORAcDbUserEntity
    internal static unsafe GARLETORAcDbUserEntity.DeviceMainTypeEnum GARLETORAcDbUserEntity_deviceType_get(GARLETORAcDbUserEntity* p) => p->deviceType;
    internal static unsafe void GARLETORAcDbUserEntity_deviceType_set(GARLETORAcDbUserEntity* p, GARLETORAcDbUserEntity.DeviceMainTypeEnum v) => p->deviceType = v;
    /// <summary>
    /// Hands out rationNumber by address, the same way the leader's string getters do.
    /// </summary>
    internal static unsafe char** GARLETORAcDbUserEntity_rationNumber_get(GARLETORAcDbUserEntity* p) => &p->rationNumber;
    internal static unsafe double GARLETORAcDbUserEntity_quantity_get(GARLETORAcDbUserEntity* p) => p->quantity;
    internal static unsafe void GARLETORAcDbUserEntity_quantity_set(GARLETORAcDbUserEntity* p, double v) => p->quantity = v;

    // GARLETORAcDbPoleAncillaryDevice, GARLETORAcDbPoleRootFixation
    internal static unsafe sbyte** GARLETORAcDbPoleAncillaryDevice_specification_get(GARLETORAcDbPoleAncillaryDevice* p) => &p->specification;
    internal static unsafe sbyte** GARLETORAcDbPoleRootFixation_pattern_get(GARLETORAcDbPoleRootFixation* p) => &p->pattern;
}
