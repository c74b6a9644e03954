// A support: its width, its specification and type (ANSI strings), and whether it is a termination support.
internal unsafe struct GARLETORAcDbSupport
{
    public GARLETORAcDbCircuitryEntity @base;
    public double width;
    public sbyte* specification;
    public sbyte* type;
    /// <summary>
    /// isTermination is an int used as a flag; SupportIsTermination hands it out as it is, and no
    /// setter sits beside it.
    /// </summary>
    public int isTermination;

    internal static AcRxObject* pseudoConstructor() => Module1.rxNewEntity<GARLETORAcDbSupport>();
}

namespace Acad
{
    internal static unsafe partial class NativeMethods
    {
        internal static double SupportGetWidth(GARLETORAcDbSupport* p) => p->width;
        internal static void SupportSetWidth(GARLETORAcDbSupport* p, double v) => p->width = v;
        /// <summary>
        /// Specification and type are returned by address, so callers can read the ANSI string
        /// pointer or replace it.
        /// </summary>
        internal static sbyte** SupportGetSpecification(GARLETORAcDbSupport* p) => &p->specification;
        internal static sbyte** SupportGetType(GARLETORAcDbSupport* p) => &p->type;
        internal static int SupportIsTermination(GARLETORAcDbSupport* p) => p->isTermination;
    }
}
