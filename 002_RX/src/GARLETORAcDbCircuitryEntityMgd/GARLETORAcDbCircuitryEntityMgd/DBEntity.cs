using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.Runtime;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace GARLETOR.Circuitry
{
    [Wrapper("GARLETORAcDbCircuitryEntity")]
    public class DBEntity : EntityBase
    {
        internal DBEntity(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool bAutoDelete) : base(unmanagedPointer, bAutoDelete)
        {
        }

        internal unsafe GARLETORAcDbCircuitryEntity* GetImpObj()
        {
            void* voidPtr = ((DisposableWrapper)this).UnmanagedObject.ToPointer();
            GC.KeepAlive(this);
            return (GARLETORAcDbCircuitryEntity*)voidPtr;
        }

        public unsafe double materialCoefficient
        {
            get
            {
                double result = Module1.eos(GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                Module1.eor(GetImpObj(), value);
                GC.KeepAlive(this);
            }
        }

        public unsafe double machineCoefficient
        {
            get
            {
                double result = Module1.eoq(GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                Module1.eop(GetImpObj(), value);
                GC.KeepAlive(this);
            }
        }

        public unsafe double manpowerCoefficient
        {
            get
            {
                double result = Module1.eoo(GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                Module1.eon(GetImpObj(), value);
                GC.KeepAlive(this);
            }
        }

        public unsafe bool NeedStatistics
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool result = Module1.eom(GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                Module1.eol(GetImpObj(), value);
                GC.KeepAlive(this);
            }
        }

        public unsafe string Region
        {
            get
            {
                string result = new string((char*)*(long*)Module1.eok(GetImpObj()));
                GC.KeepAlive(this);
                return result;
            }
        }

        public unsafe string maintenanceNumber
        {
            get
            {
                string result = new string((char*)*(long*)Module1.eoi(GetImpObj()));
                GC.KeepAlive(this);
                return result;
            }
        }

        public unsafe string user
        {
            get
            {
                string result = new string((char*)*(long*)Module1.eoe(GetImpObj()));
                GC.KeepAlive(this);
                return result;
            }
        }

        public unsafe string owner
        {
            get
            {
                string result = new string((char*)*(long*)Module1.eoc(GetImpObj()));
                GC.KeepAlive(this);
                return result;
            }
        }

        public unsafe double installDate
        {
            get
            {
                double result = Module1.eoa(GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                Module1.enz(GetImpObj(), value);
                GC.KeepAlive(this);
            }
        }

        public unsafe double deliverDate
        {
            get
            {
                double result = Module1.eny(GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                Module1.enx(GetImpObj(), value);
                GC.KeepAlive(this);
            }
        }

        public unsafe string _97Number
        {
            get
            {
                string result = new string((char*)*(long*)Module1.enw(GetImpObj()));
                GC.KeepAlive(this);
                return result;
            }
        }

        public unsafe DevicePropertyEnum Property
        {
            get
            {
                LANBERIO.CircuitryEntity.DevicePropertyEnum result = Module1.enu(GetImpObj());
                GC.KeepAlive(this);
                return (DevicePropertyEnum)result;
            }
            set
            {
                Module1.ens(GetImpObj(), (LANBERIO.CircuitryEntity.DevicePropertyEnum)value);
                GC.KeepAlive(this);
            }
        }

        public unsafe bool IsReplaceProperty
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool result = Module1.enr(GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
        }

        public unsafe bool IsNewProperty
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool result = Module1.enq(GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
        }

        public unsafe bool IsOldProperty
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool result = Module1.enp(GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
        }

        public unsafe bool IsBackoutProperty
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool result = Module1.eno(GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
        }

        public unsafe bool DrawPropertyMark
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool result = Module1.enn(GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                Module1.enm(GetImpObj(), value);
                GC.KeepAlive(this);
            }
        }

        public unsafe double PropertyMarkScale
        {
            get
            {
                double result = Module1.enl(GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                Module1.enk(GetImpObj(), value);
                GC.KeepAlive(this);
            }
        }

        public unsafe void SetReplaceProperty()
        {
            Module1.enj(GetImpObj());
            GC.KeepAlive(this);
        }

        public unsafe void SetNewProperty()
        {
            Module1.eni(GetImpObj());
            GC.KeepAlive(this);
        }

        public unsafe void SetOldProperty()
        {
            Module1.enh(GetImpObj());
            GC.KeepAlive(this);
        }

        public unsafe void SetBackoutProperty()
        {
            Module1.eng(GetImpObj());
            GC.KeepAlive(this);
        }
    }
}
