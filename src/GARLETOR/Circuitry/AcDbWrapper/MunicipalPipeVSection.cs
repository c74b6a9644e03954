/*
 * Wraps a native vertical section of a municipal pipe and forwards a horizontal scale and three
 * display flags to native accessors. Its MunicipalPipeInfo property is how callers reach the pipe
 * data wrapped by the MunicipalPipeInfo class.
 */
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
                // HorScale is passed through unchecked, so zero or negative scales reach native
                // code as given.
                double res = Module1.GARLETORAcDbMunicipalPipeVSection_HorScale_get(this.GetImpObj()); GC.KeepAlive(this);return res;
            }
            set
            {
                Module1.GARLETORAcDbMunicipalPipeVSection_HorScale_set(this.GetImpObj(), value); GC.KeepAlive(this);
            }
        }

        public unsafe bool IsMark 
        {
            get
            {
                bool res = Module1.GARLETORAcDbMunicipalPipeVSection_IsMark_get(this.GetImpObj()); GC.KeepAlive(this);return res;
            }
            set
            {
                Module1.GARLETORAcDbMunicipalPipeVSection_IsMark_set(this.GetImpObj(), value); GC.KeepAlive(this);
            }
        }

        public unsafe bool IsMarkText 
        {
            get
            {
                bool res = Module1.GARLETORAcDbMunicipalPipeVSection_IsMarkText_get(this.GetImpObj()); GC.KeepAlive(this);return res;
            }
            set
            {
                Module1.GARLETORAcDbMunicipalPipeVSection_IsMarkText_set(this.GetImpObj(), value); GC.KeepAlive(this);
            }
        }

        public unsafe bool HorMark 
        {
            get
            {
                bool res = Module1.GARLETORAcDbMunicipalPipeVSection_HorMark_get(this.GetImpObj()); GC.KeepAlive(this);return res;
            }
            set
            {
                Module1.GARLETORAcDbMunicipalPipeVSection_HorMark_set(this.GetImpObj(), value); GC.KeepAlive(this);
            }
        }

        public unsafe MunicipalPipeInfo MunicipalPipeInfo
        {
            get
            {
                // Each read asks native code for the section's pipe data pointer and builds a new,
                // non-owning MunicipalPipeInfo around it. Two reads therefore give two distinct
                // wrappers over the same pointer, and the returned wrapper keeps no reference to
                // this section.
                MunicipalPipeInfo res = new MunicipalPipeInfo(new IntPtr(Module1.MunicipalPipeVSectionPipeInfo(this.GetImpObj()))); GC.KeepAlive(this);return res;
            }
        }
    }
}
