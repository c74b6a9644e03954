using Autodesk.AutoCAD.DatabaseServices;
using System;
using System.Runtime.InteropServices;

namespace GARLETOR.Circuitry
{
    public partial class DBBlockReferenceEx
    {
        // Attaches an entity once, at nIndex in the list (-1: at its end).
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool AddAttachEnt(ObjectId id, int nIndex)
        {
            // Only eOk counts as success; every other status becomes false, so the reason for a
            // failure is lost.
            bool result = Module1.AddAttachEnt(GetImpObj(), id, nIndex) == Acad.ErrorStatus.eOk;
            GC.KeepAlive(this);
            return result;
        }
    }
}
