using System;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;

namespace GARLETOR.Circuitry
{
    [Wrapper("GARLETORAcDbBorder")]
    public sealed class Border : Autodesk.AutoCAD.DatabaseServices.Entity
    {
        public enum BorderBindSideEnum
        {
            BORDER_Left,
            BORDER_Bottom,
            BORDER_Right,
            BORDER_Top
        }
        internal unsafe Border(IntPtr unmanagedPointer, bool bAutoDelete) : base(unmanagedPointer, bAutoDelete) { }

        internal unsafe GARLETORAcDbBorder* GetImpObj()
        {
            return (GARLETORAcDbBorder*)(this.UnmanagedObject.ToPointer());
        }

        public unsafe bool isPlotOuterFrame 
        {
            get
            {
                bool res = Module1.dec(this.GetImpObj()); GC.KeepAlive(this);return res;
            }
            set
            {
                Module1.deb(this.GetImpObj(), value); GC.KeepAlive(this);
            }
        }

        public unsafe BorderBindSideEnum eBindSide
        {
            get { BorderBindSideEnum res = (Border.BorderBindSideEnum)Module1.dea(this.GetImpObj()); GC.KeepAlive(this); return res; }
        }

        public unsafe BorderBindSideEnum bindSide
        {
            set { Module1.ddz(this.GetImpObj(), (byte)((BorderBindSideEnum)value)); GC.KeepAlive(this); }
        }

        public unsafe double Scale 
        {
            get
            {
                double res = Module1.ddy(this.GetImpObj()); GC.KeepAlive(this);return res;
            }
            set
            {
                Module1.ddx(this.GetImpObj(), value); GC.KeepAlive(this);
            }
        }

        public unsafe bool isJoinSignInUp 
        {
            get
            {
                bool res = Module1.ddw(this.GetImpObj()); GC.KeepAlive(this);return res;
            }
            set
            {
                Module1.ddv(this.GetImpObj(), value); GC.KeepAlive(this);
            }
        }

        public unsafe double VerLength 
        {
            get
            {
                double res = Module1.dds(this.GetImpObj()); GC.KeepAlive(this);return res;
            }
            set
            {
                Module1.ddr(this.GetImpObj(), value); GC.KeepAlive(this);
            }
        }

        public unsafe double HorLength 
        {
            get
            {
                double res = Module1.ddq(this.GetImpObj()); GC.KeepAlive(this);return res;
            }
            set
            {
                Module1.ddp(this.GetImpObj(), value); GC.KeepAlive(this);
            }
        }

        public unsafe double BoderLineWidth 
        {
            get
            {
                double res = Module1.ddk(this.GetImpObj()); GC.KeepAlive(this);return res;
            }
            set
            {
                Module1.ddj(this.GetImpObj(), value); GC.KeepAlive(this);
            }
        }

        public unsafe double BorderWidth 
        {
            get
            {
                double res = Module1.ddi(this.GetImpObj()); GC.KeepAlive(this);return res;
            }
            set
            {
                Module1.ddh(this.GetImpObj(), value); GC.KeepAlive(this);
            }
        }

        public unsafe double BindWidth 
        {
            get
            {
                double res = Module1.ddg(this.GetImpObj()); GC.KeepAlive(this);return res;
            }
            set
            {
                Module1.ddf(this.GetImpObj(), value); GC.KeepAlive(this);
            }
        }

        public unsafe void MoveDrawingSign() 
        {
            Module1.dde(this.GetImpObj()); GC.KeepAlive(this);
        }

        public unsafe void MoveJoinSign() 
        {
            Module1.ddd(this.GetImpObj()); GC.KeepAlive(this);
        }
    }
}
