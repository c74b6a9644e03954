using System;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;

namespace GARLETOR.Circuitry
{
    [Wrapper("GARLETORAcDbMunicipalPipeVSection")]
    public sealed class MunicipalPipeVSection : EntityBase
    {
        internal unsafe MunicipalPipeVSection(IntPtr unmanagedPointer, bool bAutoDelete) : base(unmanagedPointer, bAutoDelete) { }

        internal unsafe GARLETORAcDbMunicipalPipeVSection* GetImpObj()
        {
            return (GARLETORAcDbMunicipalPipeVSection*)(this.UnmanagedObject.ToPointer());
        }

        public unsafe double HorScale 
        {
            get
            {
                double res = Module1.dak(this.GetImpObj()); GC.KeepAlive(this);return res;
            }
            set
            {
                Module1.daj(this.GetImpObj(), value); GC.KeepAlive(this);
            }
        }

        public unsafe bool IsMark 
        {
            get
            {
                bool res = Module1.dag(this.GetImpObj()); GC.KeepAlive(this);return res;
            }
            set
            {
                Module1.daf(this.GetImpObj(), value); GC.KeepAlive(this);
            }
        }

        public unsafe bool IsMarkText 
        {
            get
            {
                bool res = Module1.dae(this.GetImpObj()); GC.KeepAlive(this);return res;
            }
            set
            {
                Module1.dad(this.GetImpObj(), value); GC.KeepAlive(this);
            }
        }

        public unsafe bool HorMark 
        {
            get
            {
                bool res = Module1.czw(this.GetImpObj()); GC.KeepAlive(this);return res;
            }
            set
            {
                Module1.czv(this.GetImpObj(), value); GC.KeepAlive(this);
            }
        }

        public unsafe MunicipalPipeInfo MunicipalPipeInfo
        {
            get
            {
                MunicipalPipeInfo res = new MunicipalPipeInfo(new IntPtr(Module1.MunicipalPipeVSectionPipeInfo(this.GetImpObj()))); GC.KeepAlive(this);return res;
            }
        }
    }
}
