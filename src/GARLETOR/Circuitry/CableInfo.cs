using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace GARLETOR.Circuitry
{
    // The other part of Cable: how it is laid (its CableTypeInfo), and a new CableInfo for Append/Insert.
    public partial class Cable
    {
        public unsafe CableTypeInfo TypeInfo
        {
            get
            {
                // bAutoDelete is false because the cable owns the type info. Do not use the
                // wrapper after the cable is gone.
                CableTypeInfo result = new CableTypeInfo((IntPtr)Module1.CableGetTypeInfo(this.GetImpObj()), false);
                GC.KeepAlive(this);
                return result;
            }
        }

        public sealed partial class CableTypeInfo
        {
            internal CableTypeInfo(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool bAutoDelete) : base(unmanagedPointer, bAutoDelete)
            {
            }

            // Handed on by its cable, which owns it.
            protected override void DeleteUnmanagedObject()
            {
            }
        }

        public sealed partial class CableInfo
        {
            /// <summary>
            /// Allocates a new native record that this wrapper owns; disposing it calls
            /// CableInfoDelete.
            /// </summary>
            public unsafe CableInfo() : base((IntPtr)Module1.CableInfoNew(), true)
            {
            }

            protected override unsafe void DeleteUnmanagedObject() => Module1.CableInfoDelete(this.GetImpObj());

            // bClear: replace the data (true) or add to it (false).
            public unsafe void SetAttachDataArray(List<double> values, [MarshalAs(UnmanagedType.U1)] bool bClear)
            {
                // Works on the native array in place, not on a copy.
                AcArray<double>* a = Module1.GARLETORAcDb_CableInfo_attachDataArray(this.GetImpObj());
                if (bClear)
                    a->length = 0;
                // values must not be null, since foreach over null throws.
                foreach (double v in values)
                    Module1.insertAt(a, a->length, v);
                GC.KeepAlive(this);
            }
        }
    }
}
