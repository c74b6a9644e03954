/*
 * Managed wrapper over a native cable-defend object, built on the leader wrapper. Text fields are
 * read-only copies of native strings, while amount and length pass straight through to native
 * getters and setters. Every access resolves the native pointer again and keeps the wrapper alive
 * until the native call returns.
 */
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Runtime;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace GARLETOR.Circuitry
{
    [Wrapper("GARLETORAcDbCableDefend")]
    public class CableDefend : DBLeader
    {
        internal CableDefend(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool bAutoDelete) : base(unmanagedPointer, bAutoDelete)
        {
        }

        /// <summary>
        /// Hides the inherited GetImpObj and returns the same unmanaged pointer typed as the
        /// cable-defend struct, which is the type the Module1 accessors below take.
        /// </summary>
        internal unsafe GARLETORAcDbCableDefend* GetImpObj()
        {
            void* voidPtr = this.UnmanagedObject.ToPointer();
            GC.KeepAlive(this);
            return (GARLETORAcDbCableDefend*)voidPtr;
        }

        public unsafe string earthiness
        {
            get
            {
                // The accessor yields the address of a stored character pointer; dereferencing it
                // once gives the text, which is copied until its terminating null character.
                string result = new string((char*)*(long*)Module1.GARLETORAcDbCableDefend_earthiness_get(GetImpObj()));
                GC.KeepAlive(this);
                return result;
            }
        }

        public unsafe ushort amount
        {
            get
            {
                ushort result = Module1.GARLETORAcDbCableDefend_amount_get(GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                // The value goes to native storage unchanged, with no range check on this side, so
                // any ushort from 0 to 65535 is passed.
                Module1.GARLETORAcDbCableDefend_amount_set(GetImpObj(), value);
                GC.KeepAlive(this);
            }
        }

        public unsafe double length
        {
            get
            {
                double result = Module1.GARLETORAcDbCableDefend_length_get(GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                Module1.GARLETORAcDbCableDefend_length_set(GetImpObj(), value);
                GC.KeepAlive(this);
            }
        }

        public unsafe string specification
        {
            get
            {
                string result = new string((char*)*(long*)Module1.GARLETORAcDbCableDefend_specification_get(GetImpObj()));
                GC.KeepAlive(this);
                return result;
            }
        }

        public unsafe string name
        {
            get
            {
                string result = new string((char*)*(long*)Module1.GARLETORAcDbCableDefend_name_get(GetImpObj()));
                GC.KeepAlive(this);
                return result;
            }
        }
    }
}
