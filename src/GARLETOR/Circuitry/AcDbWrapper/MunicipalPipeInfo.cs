/*
 * Wraps a native block of pipe data: elevations, size, shape and status flags. A
 * MunicipalPipeVSection hands this block out through its MunicipalPipeInfo property. Unlike the
 * entity wrappers, this class derives from DisposableWrapper and never frees the native object, so
 * the pointer stays owned by whatever produced it. Every property reads or writes the native data
 * at once, with GC.KeepAlive after each call. No managed field caches a value, so two wrappers
 * made from the same pointer see each other's writes.
 */
using System;
using Autodesk.AutoCAD.Runtime;

namespace GARLETOR.Circuitry
{
    public sealed class MunicipalPipeInfo : DisposableWrapper
    {
        /// <summary>
        /// Passes false as the auto-delete flag, which tells the base class this wrapper does not
        /// own the native object.
        /// </summary>
        internal MunicipalPipeInfo(IntPtr ptr) : base(ptr, false) { }

        internal unsafe CMunicipalPipeInfo* GetImpObj()
        {
            return (CMunicipalPipeInfo*)(this.UnmanagedObject.ToPointer());
        }

        /// <summary>
        /// Left empty, so disposing or finalizing the wrapper releases nothing, and the native data
        /// must outlive every wrapper made for it.
        /// </summary>
        protected sealed override void DeleteUnmanagedObject() { }

        /// <summary>
        /// Bottom, center, top and plain elevation each have their own native getter and setter,
        /// and this class derives none of them from another.
        /// </summary>
        public unsafe double BottomElevation
        {
            get
            {
                double res = Module1.CMunicipalPipeInfo_BottomElevation_get(this.GetImpObj()); GC.KeepAlive(this);return res;
            }
            set
            {
                Module1.CMunicipalPipeInfo_BottomElevation_set(this.GetImpObj(), value); GC.KeepAlive(this);
            }
        }

        public unsafe double CenterElevation
        {
            get
            {
                double res = Module1.CMunicipalPipeInfo_CenterElevation_get(this.GetImpObj()); GC.KeepAlive(this);return res;
            }
            set
            {
                Module1.CMunicipalPipeInfo_CenterElevation_set(this.GetImpObj(), value); GC.KeepAlive(this);
            }
        }

        public unsafe bool IsExisting 
        {
            get
            {
                bool res = Module1.CMunicipalPipeInfo_IsExisting_get(this.GetImpObj()); GC.KeepAlive(this);return res;
            }
            set
            {
                Module1.CMunicipalPipeInfo_IsExisting_set(this.GetImpObj(), value); GC.KeepAlive(this);
            }
        }

        public unsafe string Depart
        {
            get
            {
                // Depart is read-only: the pointer-to-pointer result of the native getter is
                // dereferenced, and its characters are copied into a new string on every read.
                string res = new string((char*)*Module1.CMunicipalPipeInfo_Depart_get(this.GetImpObj())); GC.KeepAlive(this);return res;
            }
        }
        
        /// <summary>
        /// IsCircle, Height and Width are independent native values, and this class enforces no
        /// relation between the shape flag and the two dimensions.
        /// </summary>
        public unsafe bool IsCircle
        {
            get
            {
                bool res = Module1.CMunicipalPipeInfo_IsCircle_get(this.GetImpObj()); GC.KeepAlive(this);return res;
            }
            set
            {
                Module1.CMunicipalPipeInfo_IsCircle_set(this.GetImpObj(), value); GC.KeepAlive(this);
            }
        }
        
        public unsafe double Height
        {
            get
            {
                double res = Module1.CMunicipalPipeInfo_Height_get(this.GetImpObj()); GC.KeepAlive(this);return res;
            }
            set
            {
                Module1.CMunicipalPipeInfo_Height_set(this.GetImpObj(), value); GC.KeepAlive(this);
            }
        }
        
        public unsafe double Width
        {
            get
            {
                double res = Module1.CMunicipalPipeInfo_Width_get(this.GetImpObj()); GC.KeepAlive(this);return res;
            }
            set
            {
                Module1.CMunicipalPipeInfo_Width_set(this.GetImpObj(), value); GC.KeepAlive(this);
            }
        }
        
        public unsafe double TopElevation
        {
            get
            {
                double res = Module1.CMunicipalPipeInfo_TopElevation_get(this.GetImpObj()); GC.KeepAlive(this);return res;
            }
            set
            {
                Module1.CMunicipalPipeInfo_TopElevation_set(this.GetImpObj(), value); GC.KeepAlive(this);
            }
        }
        
        public unsafe double Elevation
        {
            get
            {
                double res = Module1.CMunicipalPipeInfo_Elevation_get(this.GetImpObj()); GC.KeepAlive(this);return res;
            }
            set
            {
                Module1.CMunicipalPipeInfo_Elevation_set(this.GetImpObj(), value); GC.KeepAlive(this);
            }
        }
        
        public unsafe bool IsTop
        {
            get
            {
                bool res = Module1.CMunicipalPipeInfo_IsTop_get(this.GetImpObj()); GC.KeepAlive(this);return res;
            }
            set
            {
                Module1.CMunicipalPipeInfo_IsTop_set(this.GetImpObj(), value); GC.KeepAlive(this);
            }
        }
    }
}
