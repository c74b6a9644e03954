using System.Runtime.InteropServices;

namespace LANBERIO.CircuitryEntity
{
    internal enum DevicePropertyEnum
    {
        New,
        Old,
        Replace,
        Backout
    }
}

internal unsafe struct GARLETORAcDbCircuitryEntityBase
{
    public AcDbEntity @base;
    public char* createdGID;
    public char* createdUnitName;
    public char* createdUnitCode;
    public bool trimLengthZero;
    public short colorMark;
    public double fontWidthFactor;
    public double fontHeight;
    public double textAngleCriticalValue;
    public long manDate;

    internal static AcRxObject* pseudoConstructor()
    {
        GARLETORAcDbCircuitryEntityBase* p = Module1.rxNew<GARLETORAcDbCircuitryEntityBase>();
        init(p);
        return (AcRxObject*)p;
    }

    internal static void init(GARLETORAcDbCircuitryEntityBase* p)
    {
        p->colorMark = 256;
        p->fontWidthFactor = 0.7;
        p->fontHeight = 3.0;
        p->textAngleCriticalValue = System.Math.PI / 2;
    }
}

internal unsafe struct GARLETORAcDbCircuitryEntity
{
    public GARLETORAcDbCircuitryEntityBase @base;
    public char* region;
    public char* maintenanceNumber;
    public char* user;
    public char* owner;
    public char* _97Number;
    public double materialCoefficient;
    public double machineCoefficient;
    public double manpowerCoefficient;
    public bool needStatistics;
    public double installDate;
    public double deliverDate;
    public LANBERIO.CircuitryEntity.DevicePropertyEnum property;
    public bool drawPropertyMark;
    public double propertyMarkScale;

    internal static AcRxObject* pseudoConstructor()
    {
        GARLETORAcDbCircuitryEntity* p = Module1.rxNew<GARLETORAcDbCircuitryEntity>();
        init(p);
        return (AcRxObject*)p;
    }

    internal static void init(GARLETORAcDbCircuitryEntity* p)
    {
        GARLETORAcDbCircuitryEntityBase.init(&p->@base);
        p->materialCoefficient = 1.0;
        p->machineCoefficient = 1.0;
        p->manpowerCoefficient = 1.0;
        p->needStatistics = true;
        p->propertyMarkScale = 1.0;
    }
}

internal partial class Module1
{
    // GARLETORAcDbCircuitryEntityBase
    internal static unsafe bool epr(GARLETORAcDbCircuitryEntityBase* p) => p->trimLengthZero;
    internal static unsafe void epq(GARLETORAcDbCircuitryEntityBase* p, bool v) => p->trimLengthZero = v;
    internal static unsafe short epp(GARLETORAcDbCircuitryEntityBase* p) => p->colorMark;
    internal static unsafe void epo(GARLETORAcDbCircuitryEntityBase* p, short v) => p->colorMark = v;
    internal static unsafe double epn(GARLETORAcDbCircuitryEntityBase* p) => p->fontWidthFactor;
    internal static unsafe void epm(GARLETORAcDbCircuitryEntityBase* p, double v) => p->fontWidthFactor = v;
    internal static unsafe double epl(GARLETORAcDbCircuitryEntityBase* p) => p->fontHeight;
    internal static unsafe void epk(GARLETORAcDbCircuitryEntityBase* p, double v) => p->fontHeight = v;
    // An entity is valid when the licence stamped it at its creation.
    internal static unsafe bool eph(GARLETORAcDbCircuitryEntityBase* p) => p->createdGID != null && *p->createdGID != '\0';
    internal static unsafe double epg(GARLETORAcDbCircuitryEntityBase* p) => p->textAngleCriticalValue;
    internal static unsafe void epf(GARLETORAcDbCircuitryEntityBase* p, double v) => p->textAngleCriticalValue = v;
    internal static unsafe char** epa(GARLETORAcDbCircuitryEntityBase* p) => &p->createdGID;
    internal static unsafe char** eoy(GARLETORAcDbCircuitryEntityBase* p) => &p->createdUnitName;
    internal static unsafe char** eow(GARLETORAcDbCircuitryEntityBase* p) => &p->createdUnitCode;
    internal static unsafe long eou(GARLETORAcDbCircuitryEntityBase* p) => p->manDate;
    internal static unsafe void eot(GARLETORAcDbCircuitryEntityBase* p, long v) => p->manDate = v;

    // GARLETORAcDbCircuitryEntity
    internal static unsafe double eos(GARLETORAcDbCircuitryEntity* p) => p->materialCoefficient;
    internal static unsafe void eor(GARLETORAcDbCircuitryEntity* p, double v) => p->materialCoefficient = v;
    internal static unsafe double eoq(GARLETORAcDbCircuitryEntity* p) => p->machineCoefficient;
    internal static unsafe void eop(GARLETORAcDbCircuitryEntity* p, double v) => p->machineCoefficient = v;
    internal static unsafe double eoo(GARLETORAcDbCircuitryEntity* p) => p->manpowerCoefficient;
    internal static unsafe void eon(GARLETORAcDbCircuitryEntity* p, double v) => p->manpowerCoefficient = v;
    internal static unsafe bool eom(GARLETORAcDbCircuitryEntity* p) => p->needStatistics;
    internal static unsafe void eol(GARLETORAcDbCircuitryEntity* p, bool v) => p->needStatistics = v;
    internal static unsafe char** eok(GARLETORAcDbCircuitryEntity* p) => &p->region;
    internal static unsafe char** eoi(GARLETORAcDbCircuitryEntity* p) => &p->maintenanceNumber;
    internal static unsafe char** eoe(GARLETORAcDbCircuitryEntity* p) => &p->user;
    internal static unsafe char** eoc(GARLETORAcDbCircuitryEntity* p) => &p->owner;
    internal static unsafe double eoa(GARLETORAcDbCircuitryEntity* p) => p->installDate;
    internal static unsafe void enz(GARLETORAcDbCircuitryEntity* p, double v) => p->installDate = v;
    internal static unsafe double eny(GARLETORAcDbCircuitryEntity* p) => p->deliverDate;
    internal static unsafe void enx(GARLETORAcDbCircuitryEntity* p, double v) => p->deliverDate = v;
    internal static unsafe char** enw(GARLETORAcDbCircuitryEntity* p) => &p->_97Number;
    internal static unsafe LANBERIO.CircuitryEntity.DevicePropertyEnum enu(GARLETORAcDbCircuitryEntity* p) => p->property;
    internal static unsafe void ens(GARLETORAcDbCircuitryEntity* p, LANBERIO.CircuitryEntity.DevicePropertyEnum v) => p->property = v;
    internal static unsafe bool enr(GARLETORAcDbCircuitryEntity* p) => p->property == LANBERIO.CircuitryEntity.DevicePropertyEnum.Replace;
    internal static unsafe bool enq(GARLETORAcDbCircuitryEntity* p) => p->property == LANBERIO.CircuitryEntity.DevicePropertyEnum.New;
    internal static unsafe bool enp(GARLETORAcDbCircuitryEntity* p) => p->property == LANBERIO.CircuitryEntity.DevicePropertyEnum.Old;
    internal static unsafe bool eno(GARLETORAcDbCircuitryEntity* p) => p->property == LANBERIO.CircuitryEntity.DevicePropertyEnum.Backout;
    internal static unsafe bool enn(GARLETORAcDbCircuitryEntity* p) => p->drawPropertyMark;
    internal static unsafe void enm(GARLETORAcDbCircuitryEntity* p, bool v) => p->drawPropertyMark = v;
    internal static unsafe double enl(GARLETORAcDbCircuitryEntity* p) => p->propertyMarkScale;
    internal static unsafe void enk(GARLETORAcDbCircuitryEntity* p, double v) => p->propertyMarkScale = v;
    internal static unsafe void enj(GARLETORAcDbCircuitryEntity* p) => p->property = LANBERIO.CircuitryEntity.DevicePropertyEnum.Replace;
    internal static unsafe void eni(GARLETORAcDbCircuitryEntity* p) => p->property = LANBERIO.CircuitryEntity.DevicePropertyEnum.New;
    internal static unsafe void enh(GARLETORAcDbCircuitryEntity* p) => p->property = LANBERIO.CircuitryEntity.DevicePropertyEnum.Old;
    internal static unsafe void eng(GARLETORAcDbCircuitryEntity* p) => p->property = LANBERIO.CircuitryEntity.DevicePropertyEnum.Backout;
}
