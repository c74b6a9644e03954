/*
 * Sealed managed wrapper over a native pole object, at the end of the chain EntityBase, DBEntity,
 * DBBlockReference, DBBlockReferenceEx. It adds flags, a top diameter, a numeric specification and
 * descriptive text. It also has three methods that detach linked messenger and pole-link-line
 * objects and report success only when the native call returns eOk. Inherited members such as the
 * attach list and numbering keep working because every GetImpObj in the chain returns the same
 * native address.
 */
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

            /// <summary>
            /// Hides DBBlockReferenceEx.GetImpObj; calls inside this class get the pole-typed
            /// pointer, while inherited members use their own typed views of the same address.
            /// </summary>
            internal unsafe GARLETORAcDbPole* GetImpObj()
            {
                void* ptr = this.UnmanagedObject.ToPointer();
                GC.KeepAlive(this);
                return (GARLETORAcDbPole*)ptr;
            }
            public unsafe bool isVirtualPole
            {
                [return: MarshalAs(UnmanagedType.U1)]
                get
                {
                    bool result = Module1.GARLETORAcDbPole_isVirtualPole_get(GetImpObj());
                    GC.KeepAlive(this);
                    return result;
                }
                [param: MarshalAs(UnmanagedType.U1)]
                set
                {
                    Module1.GARLETORAcDbPole_isVirtualPole_set(GetImpObj(), value);
                    GC.KeepAlive(this);
                }
            }

            /// <summary>
            /// The top diameter is an int stored without a range check, so a zero or negative value
            /// reaches native code unchanged.
            /// </summary>
            public unsafe int topDiameter
            {
                get
                {
                    int result = Module1.GARLETORAcDbPole_topDiameter_get(GetImpObj());
                    GC.KeepAlive(this);
                    return result;
                }
                set
                {
                    Module1.GARLETORAcDbPole_topDiameter_set(GetImpObj(), value);
                    GC.KeepAlive(this);
                }
            }

            public unsafe string earthiness
            {
                get
                {
                    // earthiness, _97StreetNumber, type and mainType are read-only copies of
                    // native text and have no setter in this wrapper.
                    string result = new string((char*)*(long*)Module1.GARLETORAcDbPole_earthiness_get(GetImpObj()));
                    GC.KeepAlive(this);
                    return result;
                }
            }

            /// <summary>
            /// The leading underscore is needed because a C# identifier cannot start with a digit.
            /// </summary>
            public unsafe string _97StreetNumber
            {
                get
                {
                    string result = new string((char*)*(long*)Module1.GARLETORAcDbPole_97StreetNumber_get(GetImpObj()));
                    GC.KeepAlive(this);
                    return result;
                }
            }

            public unsafe string type
            {
                get
                {
                    string result = new string((char*)*(long*)Module1.GARLETORAcDbPole_type_get(GetImpObj()));
                    GC.KeepAlive(this);
                    return result;
                }
            }

            public unsafe string mainType
            {
                get
                {
                    string result = new string((char*)*(long*)Module1.GARLETORAcDbPole_mainType_get(GetImpObj()));
                    GC.KeepAlive(this);
                    return result;
                }
            }

            /// <summary>
            /// The flag is read and written as a one-byte boolean, and the managed side neither
            /// checks nor refreshes anything when it is set.
            /// </summary>
            public unsafe bool isMarkSpecification
            {
                [return: MarshalAs(UnmanagedType.U1)]
                get
                {
                    bool result = Module1.GARLETORAcDbPole_isMarkSpecification_get(GetImpObj());
                    GC.KeepAlive(this);
                    return result;
                }
                [param: MarshalAs(UnmanagedType.U1)]
                set
                {
                    Module1.GARLETORAcDbPole_isMarkSpecification_set(GetImpObj(), value);
                    GC.KeepAlive(this);
                }
            }

            /// <summary>
            /// Unlike the string specification on Burrow and CableDefend, the pole's specification
            /// is a number and has a setter.
            /// </summary>
            public unsafe double specification
            {
                get
                {
                    double result = Module1.GARLETORAcDbPole_specification_get(GetImpObj());
                    GC.KeepAlive(this);
                    return result;
                }
                set
                {
                    Module1.GARLETORAcDbPole_specification_set(GetImpObj(), value);
                    GC.KeepAlive(this);
                }
            }

            [return: MarshalAs(UnmanagedType.U1)]
            public unsafe bool RemoveAllAttachedMessenger()
            {
                // The native status is compared with eOk, so any failure collapses to false and
                // the error code is lost.
                bool result = Module1.GARLETORAcDbPole_RemoveAllAttachedMessenger(GetImpObj()) == Acad.ErrorStatus.eOk;
                GC.KeepAlive(this);
                return result;
            }

            [return: MarshalAs(UnmanagedType.U1)]
            public unsafe bool RemoveAllAttachedPoleLinkLine()
            {
                // Same pattern for pole-link lines: only eOk gives true.
                bool result = Module1.GARLETORAcDbPole_RemoveAllAttachedPoleLinkLine(GetImpObj()) == Acad.ErrorStatus.eOk;
                GC.KeepAlive(this);
                return result;
            }

            [return: MarshalAs(UnmanagedType.U1)]
            public unsafe bool RemoveAllAttachedMessengerAndPoleLinkLine()
            {
                // A false result gives no detail about which attachments, if any, were removed.
                bool result = Module1.GARLETORAcDbPole_RemoveAllAttachedMessengerAndPoleLinkLine(GetImpObj()) == Acad.ErrorStatus.eOk;
                GC.KeepAlive(this);
                return result;
            }
    }
}
