// GARLETORAcDbCableDefend: the protection laid over a buried cable, and its fiber/electric kinds.
internal unsafe struct GARLETORAcDbCableDefend
{
    /// <summary>
    /// The leader base comes first, so a pointer to this struct is also a pointer to its
    /// GARLETORAcDbLeader part.
    /// </summary>
    public GARLETORAcDbLeader @base;
    /// <summary>
    /// earthiness, specification and name are native string pointers that the accessors expose by
    /// address.
    /// </summary>
    public char* earthiness;
    public ushort amount;
    public double length;
    public char* specification;
    public char* name;

    internal static AcRxObject* pseudoConstructor() => Module1.rxNewEntity<GARLETORAcDbCableDefend>();
}

/// <summary>
/// The fiber and electric kinds add no fields; only their type and constructor differ.
/// </summary>
internal unsafe struct GARLETORAcDbFiberCableDefend
{
    public GARLETORAcDbCableDefend @base;

    internal static AcRxObject* pseudoConstructor() => Module1.rxNewEntity<GARLETORAcDbFiberCableDefend>();
}

internal unsafe struct GARLETORAcDbElectricCableDefend
{
    public GARLETORAcDbCableDefend @base;

    internal static AcRxObject* pseudoConstructor() => Module1.rxNewEntity<GARLETORAcDbElectricCableDefend>();
}

internal partial class Module1
{
    /// <summary>
    /// Returning &amp;p-&gt;earthiness lets a caller read or replace the pointer itself; none of
    /// the three strings has a setter.
    /// </summary>
    internal static unsafe char** GARLETORAcDbCableDefend_earthiness_get(GARLETORAcDbCableDefend* p) => &p->earthiness;
    /// <summary>
    /// amount is unsigned 16-bit, so it holds 0 to 65535.
    /// </summary>
    internal static unsafe ushort GARLETORAcDbCableDefend_amount_get(GARLETORAcDbCableDefend* p) => p->amount;
    internal static unsafe void GARLETORAcDbCableDefend_amount_set(GARLETORAcDbCableDefend* p, ushort v) => p->amount = v;
    internal static unsafe double GARLETORAcDbCableDefend_length_get(GARLETORAcDbCableDefend* p) => p->length;
    internal static unsafe void GARLETORAcDbCableDefend_length_set(GARLETORAcDbCableDefend* p, double v) => p->length = v;
    internal static unsafe char** GARLETORAcDbCableDefend_specification_get(GARLETORAcDbCableDefend* p) => &p->specification;
    internal static unsafe char** GARLETORAcDbCableDefend_name_get(GARLETORAcDbCableDefend* p) => &p->name;
}
