/*
 * Lays out two layers of a native circuitry entity and gives Module1 accessors over them: a base
 * with a creation stamp, text and colour settings and a date, and a derived record with site,
 * ownership, cost coefficients, dates and a device property. Each pseudoConstructor allocates with
 * rxNew and then calls its own init, and the derived init first runs the base init on its embedded
 * @base, so both layers get their defaults. The property field holds one of four
 * DevicePropertyEnum states, and the Is…Property readers and Set…Property writers each test or
 * store just one of them. String fields are handed out by address, not copied.
 */
using System.Runtime.InteropServices;

namespace LANBERIO.CircuitryEntity
{
    /// <summary>
    /// The members take 0 to 3 in declaration order (New 0, Old 1, Replace 2, Backout 3); neither
    /// init sets property, so a new entity keeps whatever value rxNew leaves in that field.
    /// </summary>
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
    /// <summary>
    /// isValidEntity reads only this field: a null pointer or a string whose first char is '\0'
    /// makes the entity invalid, whatever else is set.
    /// </summary>
    public char* createdGID;
    public char* createdUnitName;
    public char* createdUnitCode;
    public bool trimLengthZero;
    /// <summary>
    /// init sets this to 256; the accessors pass any short through unchecked.
    /// </summary>
    public short colorMark;
    public double fontWidthFactor;
    public double fontHeight;
    /// <summary>
    /// init sets this to π/2, about 1.5708.
    /// </summary>
    public double textAngleCriticalValue;
    public long manDate;

    /// <summary>
    /// The defaults live in init rather than here so that the derived struct can apply them to its
    /// embedded base.
    /// </summary>
    internal static AcRxObject* pseudoConstructor()
    {
        GARLETORAcDbCircuitryEntityBase* p = Module1.rxNew<GARLETORAcDbCircuitryEntityBase>();
        init(p);
        return (AcRxObject*)p;
    }

    /// <summary>
    /// Only these four fields are set; the three string pointers, trimLengthZero and manDate keep
    /// whatever rxNew left in them.
    /// </summary>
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
    /// <summary>
    /// An identifier cannot begin with a digit, so the field carries a leading underscore while its
    /// accessor is named …_97Number_get.
    /// </summary>
    public char* _97Number;
    /// <summary>
    /// init sets all three coefficients to 1.0; the accessors store any double, including zero or
    /// negatives.
    /// </summary>
    public double materialCoefficient;
    public double machineCoefficient;
    public double manpowerCoefficient;
    /// <summary>
    /// init turns this on, so a new entity needs statistics unless a caller clears it.
    /// </summary>
    public bool needStatistics;
    /// <summary>
    /// installDate and deliverDate are plain doubles here; the code attaches no unit or calendar to
    /// them.
    /// </summary>
    public double installDate;
    public double deliverDate;
    public LANBERIO.CircuitryEntity.DevicePropertyEnum property;
    public bool drawPropertyMark;
    /// <summary>
    /// init sets this to 1.0, while drawPropertyMark is left as rxNew leaves it.
    /// </summary>
    public double propertyMarkScale;

    internal static AcRxObject* pseudoConstructor()
    {
        GARLETORAcDbCircuitryEntity* p = Module1.rxNew<GARLETORAcDbCircuitryEntity>();
        init(p);
        return (AcRxObject*)p;
    }

    /// <summary>
    /// The base init runs first and the derived fields are set after it; this layer sets only its
    /// own fields, so the order touches nothing shared.
    /// </summary>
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
    internal static unsafe bool GARLETORAcDbCircuitryEntityBase_TrimLengthZero_get(GARLETORAcDbCircuitryEntityBase* p) => p->trimLengthZero;
    internal static unsafe void GARLETORAcDbCircuitryEntityBase_TrimLengthZero_set(GARLETORAcDbCircuitryEntityBase* p, bool v) => p->trimLengthZero = v;
    internal static unsafe short GARLETORAcDbCircuitryEntityBase_ColorMark_get(GARLETORAcDbCircuitryEntityBase* p) => p->colorMark;
    internal static unsafe void GARLETORAcDbCircuitryEntityBase_ColorMark_set(GARLETORAcDbCircuitryEntityBase* p, short v) => p->colorMark = v;
    internal static unsafe double GARLETORAcDbCircuitryEntityBase_FontWidthFactor_get(GARLETORAcDbCircuitryEntityBase* p) => p->fontWidthFactor;
    internal static unsafe void GARLETORAcDbCircuitryEntityBase_FontWidthFactor_set(GARLETORAcDbCircuitryEntityBase* p, double v) => p->fontWidthFactor = v;
    internal static unsafe double GARLETORAcDbCircuitryEntityBase_FontHeight_get(GARLETORAcDbCircuitryEntityBase* p) => p->fontHeight;
    internal static unsafe void GARLETORAcDbCircuitryEntityBase_FontHeight_set(GARLETORAcDbCircuitryEntityBase* p, double v) => p->fontHeight = v;
    // An entity is valid when the licence stamped it at its creation.
    internal static unsafe bool GARLETORAcDbCircuitryEntityBase_isValidEntity_get(GARLETORAcDbCircuitryEntityBase* p) => p->createdGID != null && *p->createdGID != '\0';
    internal static unsafe double GARLETORAcDbCircuitryEntityBase_TextAngleCriticalValue_get(GARLETORAcDbCircuitryEntityBase* p) => p->textAngleCriticalValue;
    internal static unsafe void GARLETORAcDbCircuitryEntityBase_TextAngleCriticalValue_set(GARLETORAcDbCircuitryEntityBase* p, double v) => p->textAngleCriticalValue = v;
    /// <summary>
    /// The three string getters return the field's address, so a caller can read the string or
    /// store a new pointer there; there is no separate setter.
    /// </summary>
    internal static unsafe char** GARLETORAcDbCircuitryEntityBase_CreatedGID_get(GARLETORAcDbCircuitryEntityBase* p) => &p->createdGID;
    internal static unsafe char** GARLETORAcDbCircuitryEntityBase_CreatedUnitName_get(GARLETORAcDbCircuitryEntityBase* p) => &p->createdUnitName;
    internal static unsafe char** GARLETORAcDbCircuitryEntityBase_CreatedUnitCode_get(GARLETORAcDbCircuitryEntityBase* p) => &p->createdUnitCode;
    internal static unsafe long GARLETORAcDbCircuitryEntityBase_ManDate_get(GARLETORAcDbCircuitryEntityBase* p) => p->manDate;
    internal static unsafe void GARLETORAcDbCircuitryEntityBase_ManDate_set(GARLETORAcDbCircuitryEntityBase* p, long v) => p->manDate = v;

    // GARLETORAcDbCircuitryEntity
    internal static unsafe double GARLETORAcDbCircuitryEntity_materialCoefficient_get(GARLETORAcDbCircuitryEntity* p) => p->materialCoefficient;
    internal static unsafe void GARLETORAcDbCircuitryEntity_materialCoefficient_set(GARLETORAcDbCircuitryEntity* p, double v) => p->materialCoefficient = v;
    internal static unsafe double GARLETORAcDbCircuitryEntity_machineCoefficient_get(GARLETORAcDbCircuitryEntity* p) => p->machineCoefficient;
    internal static unsafe void GARLETORAcDbCircuitryEntity_machineCoefficient_set(GARLETORAcDbCircuitryEntity* p, double v) => p->machineCoefficient = v;
    internal static unsafe double GARLETORAcDbCircuitryEntity_manpowerCoefficient_get(GARLETORAcDbCircuitryEntity* p) => p->manpowerCoefficient;
    internal static unsafe void GARLETORAcDbCircuitryEntity_manpowerCoefficient_set(GARLETORAcDbCircuitryEntity* p, double v) => p->manpowerCoefficient = v;
    internal static unsafe bool GARLETORAcDbCircuitryEntity_NeedStatistics_get(GARLETORAcDbCircuitryEntity* p) => p->needStatistics;
    internal static unsafe void GARLETORAcDbCircuitryEntity_NeedStatistics_set(GARLETORAcDbCircuitryEntity* p, bool v) => p->needStatistics = v;
    internal static unsafe char** GARLETORAcDbCircuitryEntity_Region_get(GARLETORAcDbCircuitryEntity* p) => &p->region;
    internal static unsafe char** GARLETORAcDbCircuitryEntity_maintenanceNumber_get(GARLETORAcDbCircuitryEntity* p) => &p->maintenanceNumber;
    internal static unsafe char** GARLETORAcDbCircuitryEntity_user_get(GARLETORAcDbCircuitryEntity* p) => &p->user;
    internal static unsafe char** GARLETORAcDbCircuitryEntity_owner_get(GARLETORAcDbCircuitryEntity* p) => &p->owner;
    internal static unsafe double GARLETORAcDbCircuitryEntity_installDate_get(GARLETORAcDbCircuitryEntity* p) => p->installDate;
    internal static unsafe void GARLETORAcDbCircuitryEntity_installDate_set(GARLETORAcDbCircuitryEntity* p, double v) => p->installDate = v;
    internal static unsafe double GARLETORAcDbCircuitryEntity_deliverDate_get(GARLETORAcDbCircuitryEntity* p) => p->deliverDate;
    internal static unsafe void GARLETORAcDbCircuitryEntity_deliverDate_set(GARLETORAcDbCircuitryEntity* p, double v) => p->deliverDate = v;
    /// <summary>
    /// Returns the address of _97Number, the same in-place access as the other string getters.
    /// </summary>
    internal static unsafe char** GARLETORAcDbCircuitryEntity_97Number_get(GARLETORAcDbCircuitryEntity* p) => &p->_97Number;
    internal static unsafe LANBERIO.CircuitryEntity.DevicePropertyEnum GARLETORAcDbCircuitryEntity_Property_get(GARLETORAcDbCircuitryEntity* p) => p->property;
    internal static unsafe void GARLETORAcDbCircuitryEntity_Property_set(GARLETORAcDbCircuitryEntity* p, LANBERIO.CircuitryEntity.DevicePropertyEnum v) => p->property = v;
    /// <summary>
    /// Each Is…Property reader is true for exactly one DevicePropertyEnum value, so at most one of
    /// the four is true at a time.
    /// </summary>
    internal static unsafe bool GARLETORAcDbCircuitryEntity_IsReplaceProperty_get(GARLETORAcDbCircuitryEntity* p) => p->property == LANBERIO.CircuitryEntity.DevicePropertyEnum.Replace;
    internal static unsafe bool GARLETORAcDbCircuitryEntity_IsNewProperty_get(GARLETORAcDbCircuitryEntity* p) => p->property == LANBERIO.CircuitryEntity.DevicePropertyEnum.New;
    internal static unsafe bool GARLETORAcDbCircuitryEntity_IsOldProperty_get(GARLETORAcDbCircuitryEntity* p) => p->property == LANBERIO.CircuitryEntity.DevicePropertyEnum.Old;
    internal static unsafe bool GARLETORAcDbCircuitryEntity_IsBackoutProperty_get(GARLETORAcDbCircuitryEntity* p) => p->property == LANBERIO.CircuitryEntity.DevicePropertyEnum.Backout;
    internal static unsafe bool GARLETORAcDbCircuitryEntity_DrawPropertyMark_get(GARLETORAcDbCircuitryEntity* p) => p->drawPropertyMark;
    internal static unsafe void GARLETORAcDbCircuitryEntity_DrawPropertyMark_set(GARLETORAcDbCircuitryEntity* p, bool v) => p->drawPropertyMark = v;
    internal static unsafe double GARLETORAcDbCircuitryEntity_PropertyMarkScale_get(GARLETORAcDbCircuitryEntity* p) => p->propertyMarkScale;
    internal static unsafe void GARLETORAcDbCircuitryEntity_PropertyMarkScale_set(GARLETORAcDbCircuitryEntity* p, double v) => p->propertyMarkScale = v;
    /// <summary>
    /// Each Set…Property writer does the same as Property_set with its one value.
    /// </summary>
    internal static unsafe void GARLETORAcDbCircuitryEntity_SetReplaceProperty(GARLETORAcDbCircuitryEntity* p) => p->property = LANBERIO.CircuitryEntity.DevicePropertyEnum.Replace;
    internal static unsafe void GARLETORAcDbCircuitryEntity_SetNewProperty(GARLETORAcDbCircuitryEntity* p) => p->property = LANBERIO.CircuitryEntity.DevicePropertyEnum.New;
    internal static unsafe void GARLETORAcDbCircuitryEntity_SetOldProperty(GARLETORAcDbCircuitryEntity* p) => p->property = LANBERIO.CircuitryEntity.DevicePropertyEnum.Old;
    internal static unsafe void GARLETORAcDbCircuitryEntity_SetBackoutProperty(GARLETORAcDbCircuitryEntity* p) => p->property = LANBERIO.CircuitryEntity.DevicePropertyEnum.Backout;
}
