/*
 * Managed owner of a native altitude-table helper object; it adds no members of its own beyond
 * freeing that object when the wrapper is disposed.
 */
using System;
using Autodesk.AutoCAD.Runtime;

namespace GARLETOR.Circuitry
{
    /// <summary>
    /// 此类用于处理高程表的相关操作。
    /// </summary>
    public sealed class AltitudeTableHelper : DisposableWrapper
    {
        private unsafe CAltitudeTableHelper* GetImpObj()
        {
            IntPtr intPtr = base.UnmanagedObject;
            void* result = intPtr.ToPointer();
            GC.KeepAlive(this);
            return (CAltitudeTableHelper*)result;
        }

        protected sealed override unsafe void DeleteUnmanagedObject()
        {
            CAltitudeTableHelper* impObj = this.GetImpObj();
            if (impObj != null)
            {
                Module1.DestroyAltitudeTableHelper(impObj);
                // The native destroy call runs before the memory is released, and a null pointer
                // skips both.
                Module1.delete((void*)impObj, 16UL);
            }
            GC.KeepAlive(this);
        }
    }
}
