// GARLETORAcDbCableDefend: the protection laid over a buried cable, and its fiber/electric kinds.
internal unsafe struct GARLETORAcDbCableDefend
{
    public GARLETORAcDbLeader @base;
    public char* earthiness;
    public ushort amount;
    public double length;
    public char* specification;
    public char* name;

    internal static AcRxObject* pseudoConstructor() => Module1.rxNewEntity<GARLETORAcDbCableDefend>();
}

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
    internal static unsafe char** ejy(GARLETORAcDbCableDefend* p) => &p->earthiness;
    internal static unsafe ushort ejw(GARLETORAcDbCableDefend* p) => p->amount;
    internal static unsafe void ejv(GARLETORAcDbCableDefend* p, ushort v) => p->amount = v;
    internal static unsafe double eju(GARLETORAcDbCableDefend* p) => p->length;
    internal static unsafe void ejt(GARLETORAcDbCableDefend* p, double v) => p->length = v;
    internal static unsafe char** ejs(GARLETORAcDbCableDefend* p) => &p->specification;
    internal static unsafe char** ejq(GARLETORAcDbCableDefend* p) => &p->name;
}
