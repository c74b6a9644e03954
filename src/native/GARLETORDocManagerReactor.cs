// GARLETORHelper's app object and its doc manager reactor: the app's init puts a reactor on the doc manager
// (its callbacks, Module1.OnDocumentEventA.., are empty on purpose); unloading takes it off.
internal struct CArxNetBridgeApp
{
    public AcRxDbxApp @base;
}

internal unsafe struct GARLETORDocManagerReactor
{
    public AcApDocManagerReactor @base;

    internal static GARLETORDocManagerReactor* pReactor;
}

internal partial class Module1
{
    // new GARLETORDocManagerReactor: adds itself to the doc manager.
    internal static unsafe GARLETORDocManagerReactor* NewDocManagerReactor()
    {
        GARLETORDocManagerReactor* p = (GARLETORDocManagerReactor*)@new((ulong)sizeof(GARLETORDocManagerReactor));
        // The doc manager keeps the address of @base. It is the struct's first field, so it equals
        // p, and RemoveDocManagerReactor must get this same p.
        AcApDocManager.addReactor(acDocManagerPtr(), &p->@base);
        return p;
    }

    // ~GARLETORDocManagerReactor: takes itself off the doc manager.
    internal static unsafe void RemoveDocManagerReactor(GARLETORDocManagerReactor* p) => AcApDocManager.removeReactor(acDocManagerPtr(), &p->@base);
}
