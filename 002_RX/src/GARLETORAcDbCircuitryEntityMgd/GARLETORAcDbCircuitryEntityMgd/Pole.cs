using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Runtime;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace GARLETOR.Circuitry
{
    [Wrapper("GARLETORAcDbPole")]
    public sealed class Pole : DBBlockReferenceEx
    {
            internal Pole(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)]bool bAutoDelete)
                : base(unmanagedPointer, bAutoDelete)
            {
            }

            internal unsafe GARLETORAcDbPole* GetImpObj()
            {
                void* ptr = ((DisposableWrapper)this).UnmanagedObject.ToPointer();
                GC.KeepAlive(this);
                return (GARLETORAcDbPole*)ptr;
            }
            public unsafe bool isVirtualPole
            {
                [return: MarshalAs(UnmanagedType.U1)]
                get
                {
                    bool result = Module1.elm(GetImpObj());
                    GC.KeepAlive(this);
                    return result;
                }
                [param: MarshalAs(UnmanagedType.U1)]
                set
                {
                    Module1.ell(GetImpObj(), value);
                    GC.KeepAlive(this);
                }
            }

            public unsafe int topDiameter
            {
                get
                {
                    int result = Module1.elk(GetImpObj());
                    GC.KeepAlive(this);
                    return result;
                }
                set
                {
                    Module1.elj(GetImpObj(), value);
                    GC.KeepAlive(this);
                }
            }

            public unsafe string earthiness
            {
                get
                {
                    string result = new string((char*)*(long*)Module1.elh(GetImpObj()));
                    GC.KeepAlive(this);
                    return result;
                }
            }

            public unsafe string _97StreetNumber
            {
                get
                {
                    string result = new string((char*)*(long*)Module1.elf(GetImpObj()));
                    GC.KeepAlive(this);
                    return result;
                }
            }

            public unsafe string type
            {
                get
                {
                    string result = new string((char*)*(long*)Module1.eld(GetImpObj()));
                    GC.KeepAlive(this);
                    return result;
                }
            }

            public unsafe string mainType
            {
                get
                {
                    string result = new string((char*)*(long*)Module1.elb(GetImpObj()));
                    GC.KeepAlive(this);
                    return result;
                }
            }

            public unsafe bool isMarkSpecification
            {
                [return: MarshalAs(UnmanagedType.U1)]
                get
                {
                    bool result = Module1.ekz(GetImpObj());
                    GC.KeepAlive(this);
                    return result;
                }
                [param: MarshalAs(UnmanagedType.U1)]
                set
                {
                    Module1.eky(GetImpObj(), value);
                    GC.KeepAlive(this);
                }
            }

            public unsafe double specification
            {
                get
                {
                    double result = Module1.ekx(GetImpObj());
                    GC.KeepAlive(this);
                    return result;
                }
                set
                {
                    Module1.ekw(GetImpObj(), value);
                    GC.KeepAlive(this);
                }
            }

            [return: MarshalAs(UnmanagedType.U1)]
            public unsafe bool RemoveAllAttachedMessenger()
            {
                bool result = Module1.ekt(GetImpObj()) == Acad.ErrorStatus.Ok;
                GC.KeepAlive(this);
                return result;
            }

            [return: MarshalAs(UnmanagedType.U1)]
            public unsafe bool RemoveAllAttachedPoleLinkLine()
            {
                bool result = Module1.eks(GetImpObj()) == Acad.ErrorStatus.Ok;
                GC.KeepAlive(this);
                return result;
            }

            [return: MarshalAs(UnmanagedType.U1)]
            public unsafe bool RemoveAllAttachedMessengerAndPoleLinkLine()
            {
                bool result = Module1.ekr(GetImpObj()) == Acad.ErrorStatus.Ok;
                GC.KeepAlive(this);
                return result;
            }
    }
}
