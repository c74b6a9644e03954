// GARLETORAcDbPoleLeader: the leader of a device on a pole, and its kinds (user entity, ancillary device, root fixation).
internal unsafe struct GARLETORAcDbPoleLeader
{
    public GARLETORAcDbLeader @base;
    public bool isMark;
    public double rotation;
    public bool isBlockMode;
    public sbyte* unit;
    public sbyte* type;
    public ushort amount;

    internal static AcRxObject* pseudoConstructor() => Module1.rxNewEntity<GARLETORAcDbPoleLeader>();
}

internal unsafe struct GARLETORAcDbUserEntity
{
    public enum DeviceMainTypeEnum
    {
        DeviceMainType_Unknown = -1,
        DeviceMainType_Pole = 0,
        DeviceMainType_FiberCable = 1,
        DeviceMainType_Cable = 2,
        DeviceMainType_Pipe = 3,
        DeviceMainType_Other = 4
    }

    public GARLETORAcDbPoleLeader @base;
    public DeviceMainTypeEnum deviceType;
    public char* rationNumber;
    public double quantity;

    internal static AcRxObject* pseudoConstructor()
    {
        GARLETORAcDbUserEntity* p = (GARLETORAcDbUserEntity*)Module1.rxNewEntity<GARLETORAcDbUserEntity>();
        p->deviceType = DeviceMainTypeEnum.DeviceMainType_Unknown;
        return (AcRxObject*)p;
    }
}

internal unsafe struct GARLETORAcDbPoleAncillaryDevice
{
    public GARLETORAcDbPoleLeader @base;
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
    internal static unsafe bool drw(GARLETORAcDbPoleLeader* p) => p->isMark;
    internal static unsafe void drv(GARLETORAcDbPoleLeader* p, bool v) => p->isMark = v;
    internal static unsafe double drs(GARLETORAcDbPoleLeader* p) => p->rotation;
    internal static unsafe void drr(GARLETORAcDbPoleLeader* p, double v) => p->rotation = v;
    internal static unsafe bool dro(GARLETORAcDbPoleLeader* p) => p->isBlockMode;
    internal static unsafe void drn(GARLETORAcDbPoleLeader* p, bool v) => p->isBlockMode = v;
    internal static unsafe sbyte** drm(GARLETORAcDbPoleLeader* p) => &p->unit;
    internal static unsafe sbyte** drk(GARLETORAcDbPoleLeader* p) => &p->type;
    internal static unsafe ushort dri(GARLETORAcDbPoleLeader* p) => p->amount;
    internal static unsafe void drh(GARLETORAcDbPoleLeader* p, ushort v) => p->amount = v;

    // GARLETORAcDbUserEntity
    internal static unsafe GARLETORAcDbUserEntity.DeviceMainTypeEnum des(GARLETORAcDbUserEntity* p) => p->deviceType;
    internal static unsafe void der(GARLETORAcDbUserEntity* p, GARLETORAcDbUserEntity.DeviceMainTypeEnum v) => p->deviceType = v;
    internal static unsafe char** deq(GARLETORAcDbUserEntity* p) => &p->rationNumber;
    internal static unsafe double deo(GARLETORAcDbUserEntity* p) => p->quantity;
    internal static unsafe void den(GARLETORAcDbUserEntity* p, double v) => p->quantity = v;

    // GARLETORAcDbPoleAncillaryDevice, GARLETORAcDbPoleRootFixation
    internal static unsafe sbyte** dqc(GARLETORAcDbPoleAncillaryDevice* p) => &p->specification;
    internal static unsafe sbyte** dqa(GARLETORAcDbPoleRootFixation* p) => &p->pattern;
}
