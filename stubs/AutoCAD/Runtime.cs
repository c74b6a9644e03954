// Stand-in for AutoCAD's managed runtime (acdbmgd/acmgd): wrappers, the class dictionary and the
// extension-application hooks. Not Autodesk's code: only what GARLETOR's managed layer, its tests
// and its example call, written from those callers.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Autodesk.AutoCAD.Runtime
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class WrapperAttribute : Attribute
    {
        public WrapperAttribute(string wrappedClass) { WrappedClass = wrappedClass; }
        public string WrappedClass { get; }
    }

    public interface IExtensionApplication
    {
        void Initialize();
        void Terminate();
    }

    [AttributeUsage(AttributeTargets.Assembly)]
    public sealed class ExtensionApplicationAttribute : Attribute
    {
        public ExtensionApplicationAttribute(Type type) { Type = type; }
        public Type Type { get; }
    }

    /// <summary>
    /// Only two of the host's error codes are defined in this stub; AutoCAD's ErrorStatus has many
    /// more members.
    /// </summary>
    public enum ErrorStatus { OK = 0, InvalidIndex = 3 }

    public enum AppRetCode { kRetOK = 0 }

    /// <summary>
    /// This stub's wrapper declares no finalizer, so only Dispose deletes the native object of an
    /// auto-delete wrapper, unlike AutoCAD's DisposableWrapper, which also has a finalizer.
    /// </summary>
    public abstract class DisposableWrapper : IDisposable
    {
        private IntPtr m_imp;
        private bool m_autoDelete;

        protected DisposableWrapper() { }

        protected DisposableWrapper(IntPtr unmanagedPointer, bool autoDelete)
        {
            m_imp = unmanagedPointer;
            m_autoDelete = autoDelete;
        }

        public IntPtr UnmanagedObject => m_imp;

        protected abstract void DeleteUnmanagedObject();

        public void Dispose()
        {
            if (m_imp != IntPtr.Zero && m_autoDelete)
                DeleteUnmanagedObject();
            m_imp = IntPtr.Zero;
            GC.SuppressFinalize(this);
        }
    }

    public abstract unsafe class RXObject : DisposableWrapper
    {
        protected RXObject(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) { }

        protected override void DeleteUnmanagedObject() => NativeMemory.Free(UnmanagedObject.ToPointer());

        // Hands back the wrapper whose [Wrapper] names the object's class, or its nearest registered parent.
        public static RXObject Create(IntPtr unmanagedPointer, bool autoDelete)
        {
            if (unmanagedPointer == IntPtr.Zero) return null;
            for (RXClass c = RXClass.Of(unmanagedPointer); c != null; c = c.MyParent)
            {
                Type t = RXClass.WrapperOf(c.Name);
                if (t != null)
                    return (RXObject)Activator.CreateInstance(t, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
                        null, new object[] { unmanagedPointer, autoDelete }, null);
            }
            throw new InvalidOperationException("no wrapper for the object's class");
        }
    }

    // The class dictionary (acrxClassDictionary): a native class registers its name, its parent and its
    // pseudo-constructor; acrxBuildClassHierarchy links each class to its parent.
    public sealed unsafe class RXClass
    {
        private static readonly List<RXClass> s_classes = new List<RXClass>();
        private static readonly Dictionary<string, RXClass> s_byName = new Dictionary<string, RXClass>();
        private static readonly Dictionary<string, Type> s_wrappers = new Dictionary<string, Type>();
        private static int s_scanned;

        private readonly string m_parentName;
        private readonly delegate*<AcRxObject*> m_create;
        internal readonly AcRxClass* m_native;

        // The host's own classes.
        static RXClass()
        {
            // Only these eight host classes are registered in this stub, unlike AutoCAD, whose
            // class dictionary holds all of its native classes; Find, Of and Create give nothing
            // for any other host class unless something else registers it.
            Register("AcRxObject", null, null);
            Register("AcDbObject", "AcRxObject", null);
            Register("AcDbEntity", "AcDbObject", null);
            Register("AcDbBlockReference", "AcDbEntity", null);
            Register("AcDbPolyline", "AcDbEntity", null);
            Register("AcDbBlockTableRecord", "AcDbObject", null);
            Register("AcDbText", "AcDbEntity", null);
            Register("AcDbLine", "AcDbEntity", null);
            BuildClassHierarchy();
        }

        private RXClass(string name, string parentName, delegate*<AcRxObject*> create)
        {
            Name = name;
            m_parentName = parentName;
            m_create = create;
            m_native = (AcRxClass*)NativeMemory.AllocZeroed((nuint)sizeof(AcRxClass));
            m_native->id = s_classes.Count;
        }

        public string Name { get; }
        public RXClass MyParent { get; private set; }

        public bool IsDerivedFrom(RXClass other)
        {
            for (RXClass c = this; c != null; c = c.MyParent)
                if (c == other) return true;
            return false;
        }

        // newAcRxClass: registers a class; the host's own classes have no pseudo-constructor.
        public static AcRxClass* Register(string name, string parentName, delegate*<AcRxObject*> pseudoConstructor)
        {
            var c = new RXClass(name, parentName, pseudoConstructor);
            s_classes.Add(c);
            s_byName[name] = c;
            return c.m_native;
        }

        // deleteAcRxClass
        public static void Unregister(string name)
        {
            if (s_byName.Remove(name, out RXClass c))
                s_classes[c.m_native->id] = null;
        }

        // acrxBuildClassHierarchy
        public static void BuildClassHierarchy()
        {
            foreach (RXClass c in s_byName.Values)
                c.MyParent = c.m_parentName == null ? null : Find(c.m_parentName);
        }

        public static RXClass Find(string name) => name != null && s_byName.TryGetValue(name, out RXClass c) ? c : null;

        public static RXClass GetClass(Type wrapperType)
        {
            WrapperAttribute a = wrapperType.GetCustomAttribute<WrapperAttribute>(false);
            return a == null ? null : Find(a.WrappedClass);
        }

        // An object's class, from its header (AcRxObject::isA).
        public static RXClass Of(IntPtr obj)
        {
            AcRxClass* isA = ((AcRxObject*)obj)->isA;
            return isA == null ? null : s_classes[isA->id];
        }

        // What reading a drawing does: makes an object of a registered class by its name.
        public IntPtr Create()
        {
            if (m_create == null) throw new InvalidOperationException(Name + " has no pseudo-constructor");
            return (IntPtr)m_create();
        }

        internal static Type WrapperOf(string className)
        {
            Assembly[] assemblies = AppDomain.CurrentDomain.GetAssemblies();
            if (assemblies.Length != s_scanned)
            {
                s_scanned = assemblies.Length;
                foreach (Assembly asm in assemblies)
                {
                    Type[] types;
                    try { types = asm.GetTypes(); } catch (ReflectionTypeLoadException e) { types = e.Types; }
                    foreach (Type t in types)
                    {
                        WrapperAttribute a = t?.GetCustomAttribute<WrapperAttribute>(false);
                        if (a != null) s_wrappers[a.WrappedClass] = t;
                    }
                }
            }
            return s_wrappers.TryGetValue(className, out Type w) ? w : null;
        }
    }
}

namespace Autodesk.AutoCAD.Runtime.Interop.Common.ErrorStatus
{
    // Acad::ErrorStatus as the native side returns it.
    public enum ErrorStatus { eOk = 0, eInvalidIndex = 3, eInvalidInput = 5 }
}
