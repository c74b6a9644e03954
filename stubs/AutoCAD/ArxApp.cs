// Stand-in for the ObjectARX application-side native types: the document manager (acDocManager) that keeps the
// reactors added to it, its reactor base and documents, the app object, resource instances, the system registry.
using System;
using System.Collections.Generic;

public struct AcApDocManagerReactor { }
public struct AcApDocument { }
public struct AcRxDbxApp { }
public struct AcRxResourceInstance { }
public struct AcRxDictionary { }

public unsafe struct AcApDocManager
{
    public static readonly AcApDocManager* Instance = (AcApDocManager*)System.Runtime.InteropServices.NativeMemory.AllocZeroed(1);
    public static readonly List<IntPtr> Reactors = new List<IntPtr>();

    public static void addReactor(AcApDocManager* m, AcApDocManagerReactor* r) => Reactors.Add((IntPtr)r);

    public static void removeReactor(AcApDocManager* m, AcApDocManagerReactor* r) => Reactors.Remove((IntPtr)r);
}

namespace AcAp
{
    public enum DocLockMode { }
}
