using System.Collections.Generic;
using System.Runtime.InteropServices;
using Autodesk.AutoCAD.Runtime;

// The class descriptor of a native class (its gpDesc), set when the start registers the class.
internal static unsafe class Rx<T> where T : unmanaged
{
    internal static AcRxClass* desc;
}

internal partial class Module1
{
    private static readonly List<string> rxClassNames = new List<string>();

    // newAcRxClass: registers native class T under its own name with its parent and pseudo-constructor.
    internal static unsafe void rxInit<T>(string parent, delegate*<AcRxObject*> pseudoConstructor) where T : unmanaged
    {
        // The class is registered under the C# type name, and the name is kept so rxUninit can
        // unregister it.
        Rx<T>.desc = RXClass.Register(typeof(T).Name, parent, pseudoConstructor);
        rxClassNames.Add(typeof(T).Name);
    }

    // deleteAcRxClass for every class rxInit registered.
    internal static void rxUninit()
    {
        foreach (string name in rxClassNames)
            RXClass.Unregister(name);
        // The list is emptied so that a later rxUninit does not unregister the same names again.
        rxClassNames.Clear();
    }

    // Allocates a zeroed native object of class T and sets its class header.
    internal static unsafe T* rxNew<T>() where T : unmanaged
    {
        T* p = (T*)NativeMemory.AllocZeroed((nuint)sizeof(T));
        ((AcRxObject*)p)->isA = Rx<T>.desc;
        return p;
    }

    // rxNew for a class whose own fields all default to zero: only the common entity defaults are set
    // (its first field is, through its bases, a GARLETORAcDbCircuitryEntity).
    internal static unsafe AcRxObject* rxNewEntity<T>() where T : unmanaged
    {
        T* p = rxNew<T>();
        GARLETORAcDbCircuitryEntity.init((GARLETORAcDbCircuitryEntity*)p);
        return (AcRxObject*)p;
    }

    // A UTF-16 copy of a string on the native heap, as the native side keeps its strings.
    internal static unsafe char* NativeString(string s)
    {
        // null gives an empty string. The memory comes from the HGlobal heap, and
        // Marshal.FreeHGlobal releases it.
        return (char*)Marshal.StringToHGlobalUni(s ?? string.Empty);
    }
}
