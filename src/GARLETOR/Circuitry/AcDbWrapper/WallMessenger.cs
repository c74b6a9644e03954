/*
 * Wraps a native wall messenger built on SinglePolyline, forwarding a read-write mark-type flag
 * and a read-only pattern string to native accessors.
 */
using System;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;

namespace GARLETOR.Circuitry
{
    [Wrapper("GARLETORAcDbWallMessenger")]
    public sealed class WallMessenger : SinglePolyline
    {
        internal unsafe WallMessenger(IntPtr unmanagedPointer, bool bAutoDelete) : base(unmanagedPointer, bAutoDelete) { }

        internal unsafe GARLETORAcDbWallMessenger* GetImpObj()
        {
            return (GARLETORAcDbWallMessenger*)(this.UnmanagedObject.ToPointer());
        }

        public unsafe bool isMarkType 
        {
            get
            {
                bool res = Module1.GARLETORAcDbWallMessenger_isMarkType_get(this.GetImpObj()); GC.KeepAlive(this);return res;
            }
            set
            {
                Module1.GARLETORAcDbWallMessenger_isMarkType_set(this.GetImpObj(), value); GC.KeepAlive(this);
            }
        }

        public unsafe string pattern 
        {
            get
            {
                // The pattern is copied from the native character pointer into a new string on
                // each read, and this wrapper offers no way to set it.
                string res = new string((char*)*Module1.GARLETORAcDbWallMessenger_pattern_get(this.GetImpObj())); GC.KeepAlive(this);return res;
            }
        }
    }
}
