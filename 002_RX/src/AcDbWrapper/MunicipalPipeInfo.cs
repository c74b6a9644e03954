using System;
using Autodesk.AutoCAD.Runtime;

namespace GARLETOR.Circuitry
{
    public sealed class MunicipalPipeInfo : DisposableWrapper
    {
        internal MunicipalPipeInfo(IntPtr ptr) : base(ptr, false) { }

        internal unsafe CMunicipalPipeInfo* GetImpObj()
        {
            return (CMunicipalPipeInfo*)(this.UnmanagedObject.ToPointer());
        }

        protected sealed override void DeleteUnmanagedObject() { }

        public unsafe double BottomElevation
        {
            get
            {
                double res = Module1.dbg(this.GetImpObj()); GC.KeepAlive(this);return res;
            }
            set
            {
                Module1.dbf(this.GetImpObj(), value); GC.KeepAlive(this);
            }
        }

        public unsafe double CenterElevation
        {
            get
            {
                double res = Module1.dbe(this.GetImpObj()); GC.KeepAlive(this);return res;
            }
            set
            {
                Module1.dbd(this.GetImpObj(), value); GC.KeepAlive(this);
            }
        }

        public unsafe bool IsExisting 
        {
            get
            {
                bool res = Module1.dba(this.GetImpObj()); GC.KeepAlive(this);return res;
            }
            set
            {
                Module1.daz(this.GetImpObj(), value); GC.KeepAlive(this);
            }
        }

        public unsafe string Depart
        {
            get
            {
                string res = new string((char*)*Module1.day(this.GetImpObj())); GC.KeepAlive(this);return res;
            }
        }
        
        public unsafe bool IsCircle
        {
            get
            {
                bool res = Module1.daw(this.GetImpObj()); GC.KeepAlive(this);return res;
            }
            set
            {
                Module1.dav(this.GetImpObj(), value); GC.KeepAlive(this);
            }
        }
        
        public unsafe double Height
        {
            get
            {
                double res = Module1.dau(this.GetImpObj()); GC.KeepAlive(this);return res;
            }
            set
            {
                Module1.dat(this.GetImpObj(), value); GC.KeepAlive(this);
            }
        }
        
        public unsafe double Width
        {
            get
            {
                double res = Module1.das(this.GetImpObj()); GC.KeepAlive(this);return res;
            }
            set
            {
                Module1.dar(this.GetImpObj(), value); GC.KeepAlive(this);
            }
        }
        
        public unsafe double TopElevation
        {
            get
            {
                double res = Module1.daq(this.GetImpObj()); GC.KeepAlive(this);return res;
            }
            set
            {
                Module1.dap(this.GetImpObj(), value); GC.KeepAlive(this);
            }
        }
        
        public unsafe double Elevation
        {
            get
            {
                double res = Module1.dao(this.GetImpObj()); GC.KeepAlive(this);return res;
            }
            set
            {
                Module1.dan(this.GetImpObj(), value); GC.KeepAlive(this);
            }
        }
        
        public unsafe bool IsTop
        {
            get
            {
                bool res = Module1.dam(this.GetImpObj()); GC.KeepAlive(this);return res;
            }
            set
            {
                Module1.dal(this.GetImpObj(), value); GC.KeepAlive(this);
            }
        }
    }
}
