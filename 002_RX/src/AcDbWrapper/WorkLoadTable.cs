using System;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.Colors;

namespace GARLETOR.Circuitry
{
    [Wrapper("GARLETORAcDbWorkLoadTable")]
    public sealed class WorkLoadTable : BlockReference
    {
        public sealed class WorkLoadRowInfo : DisposableWrapper
        {
            internal WorkLoadRowInfo(IntPtr unmanagedPointer, bool bAutoDelete) : base(unmanagedPointer, bAutoDelete) { }

            protected sealed override unsafe void DeleteUnmanagedObject()
            {
                CWorkLoadRowInfo* pThis = GetImpObj();
                if (pThis != null)
                {
                    Module1.dbp(pThis);
                    Module1.delete((void*)pThis, 88);
                }
                GC.KeepAlive(this);
            }
            internal unsafe CWorkLoadRowInfo* GetImpObj()
            {
                return (CWorkLoadRowInfo*)(this.UnmanagedObject.ToPointer());
            }

            public unsafe string RationName 
            {
                get
                {
                    string res = new string(*(char**)GetImpObj()); GC.KeepAlive(this);return res;
                }
            }
        }
        internal unsafe WorkLoadTable(IntPtr unmanagedPointer, bool bAutoDelete) : base(unmanagedPointer, bAutoDelete) { }

        internal unsafe GARLETORAcDbWorkLoadTable* GetImpObj()
        {
            return (GARLETORAcDbWorkLoadTable*)(this.UnmanagedObject.ToPointer());
        }

        public unsafe void AddTable(WorkLoadTable pTable,bool bUnion)
        {
            Module1.dct(this.GetImpObj(), pTable.GetImpObj(), (int)(bUnion ? 1 : 0)); GC.KeepAlive(this);
        }

        // The table's rows, each a copy its WorkLoadRowInfo owns.
        public unsafe System.Collections.Generic.List<WorkLoadRowInfo> RowInfos
        {
            get
            {
                var res = new System.Collections.Generic.List<WorkLoadRowInfo>();
                for (int i = 0; i < Module1.RowCount(this.GetImpObj()); i++) res.Add(new WorkLoadRowInfo((IntPtr)Module1.CopyRowInfo(this.GetImpObj(), i), true));
                GC.KeepAlive(this); return res;
            }
        }

        public unsafe void ResetData()
        {
            Module1.dcs(this.GetImpObj()); GC.KeepAlive(this);
        }

        public unsafe bool IsHorTable 
        {
            get
            {
                bool res = (Module1.dcr(this.GetImpObj()) != 0); GC.KeepAlive(this);return res;
            }
            set
            {
                Module1.dcq(this.GetImpObj(), (int)(value ? 1 : 0)); GC.KeepAlive(this);
            }
        }

        public unsafe bool OutRationNumber 
        {
            get
            {
                bool res = (Module1.dcp(this.GetImpObj()) != 0); GC.KeepAlive(this);return res;
            }
            set
            {
                Module1.dco(this.GetImpObj(), (int)(value ? 1 : 0)); GC.KeepAlive(this);
            }
        }

        public unsafe bool NotOutTypeHead 
        {
            get
            {
                bool res = (Module1.dcn(this.GetImpObj()) != 0); GC.KeepAlive(this);return res;
            }
            set
            {
                Module1.dcm(this.GetImpObj(), (int)(value ? 1 : 0)); GC.KeepAlive(this);
            }
        }

        public unsafe bool NotOutEmptyCol 
        {
            get
            {
                bool res = (Module1.dcl(this.GetImpObj()) != 0); GC.KeepAlive(this);return res;
            }
            set
            {
                Module1.dck(this.GetImpObj(), (int)(value ? 1 : 0)); GC.KeepAlive(this);
            }
        }

        public unsafe bool NotOutOldCol 
        {
            get
            {
                bool res = (Module1.dcj(this.GetImpObj()) != 0); GC.KeepAlive(this);return res;
            }
            set
            {
                Module1.dci(this.GetImpObj(), (int)(value ? 1 : 0)); GC.KeepAlive(this);
            }
        }
        
        public unsafe bool HasData 
        {
            get
            {
                bool res = (Module1.dch(this.GetImpObj()) != 0); GC.KeepAlive(this);return res;
            }
        }
        
        public unsafe string TableName 
        {
            get
            {
                string res = new string((char*)*Module1.dce(this.GetImpObj())); GC.KeepAlive(this);return res;
            }
        }
        
        public unsafe double BorderLineThick 
        {
            get
            {
                double res = Module1.dcc(this.GetImpObj()); GC.KeepAlive(this);return res;
            }
            set
            {
                Module1.dcb(this.GetImpObj(), value); GC.KeepAlive(this);
            }
        }
        
        public unsafe Color ColorMark 
        {
            get
            {
                Color res = Color.FromColorIndex(ColorMethod.ByAci, Module1.dca(this.GetImpObj())); GC.KeepAlive(this);return res;
            }
            set
            {
                Module1.dbz(this.GetImpObj(), value.ColorIndex); GC.KeepAlive(this);
            }
        }
        
        public unsafe double FontWidthFactor 
        {
            get
            {
                double res = Module1.dby(this.GetImpObj()); GC.KeepAlive(this);return res;
            }
            set
            {
                Module1.dbx(this.GetImpObj(), value); GC.KeepAlive(this);
            }
        }
        
        public unsafe double FontHeight 
        {
            get
            {
                double res = Module1.dbw(this.GetImpObj()); GC.KeepAlive(this);return res;
            }
            set
            {
                Module1.dbv(this.GetImpObj(), value); GC.KeepAlive(this);
            }
        }
        
        public unsafe string Title 
        {
            get
            {
                string res = new string((char*)*Module1.dbs(this.GetImpObj())); GC.KeepAlive(this);return res;
            }
        }
        
        public unsafe void CreateNewBlockTableRecord() 
        {
            Module1.dbq(this.GetImpObj()); GC.KeepAlive(this);
        }
    }
}
