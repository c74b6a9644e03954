/*
 * Managed wrapper for the native GARLETORAcDbCableProtection object, built on DBBlockReference and
 * left unsealed so ElectricCableProtection and FiberCableProtection can extend it. It exposes text
 * fields, two writable doubles, a DrawingType enum mapped onto the native enum, and the read-only
 * flag IsBarrel. Every accessor resolves the native pointer through GetImpObj, makes one Module1
 * call and then calls GC.KeepAlive so the wrapper survives the call.
 */
#pragma warning disable 1591

namespace GARLETOR.Circuitry
{
    using Acad = Autodesk.AutoCAD.Runtime.Interop.Common.ErrorStatus; // Please do not remove.
    using AcRx = Autodesk.AutoCAD.Runtime;
    using Autodesk.AutoCAD.DatabaseServices;
    using Autodesk.AutoCAD.Geometry;
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Native C++ class GARLETOR::GARLETORAcDbCableProtection wrapper class.
    /// </summary>
    [Autodesk.AutoCAD.Runtime.Wrapper("GARLETORAcDbCableProtection")]
    public class CableProtection : DBBlockReference
    {
        #region Constructors

        internal CableProtection(IntPtr unmanagedPointer, bool bAutoDelete)
          : base(unmanagedPointer, bAutoDelete)
        {
        }
        #endregion

        /// <summary>
        /// Subclasses declare their own GetImpObj, but the accessors in this class still call this
        /// one, which types the shared UnmanagedObject address as GARLETORAcDbCableProtection.
        /// </summary>
        internal unsafe GARLETORAcDbCableProtection* GetImpObj()
        {
          unsafe 
          { 
            IntPtr pPtr = UnmanagedObject;
            void* p = pPtr.ToPointer();
            GC.KeepAlive(this);
            return (GARLETORAcDbCableProtection*)p; 
          } 
        }
        /// <summary>
        /// Mirrors the native GARLETORAcDbCableProtection.DrawingType. Values convert by plain
        /// cast, so the member order here fixes the numbers 0, 1 and 2, and those numbers must line
        /// up with the native enum.
        /// </summary>
        public enum DrawingType
        {
            TYPE_OnlyMark,
            TYPE_OnlyDiagram,
            TYPE_All
        }

        #region Data

        /// <summary>
        /// subHoleNumber
        /// </summary>
        public unsafe string subHoleNumber
        {
            get
            {

                string ret = new string( *(char**)Module1.mfn_r_str_subHoleNumber( GetImpObj() ) );
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// unit
        /// </summary>
        public unsafe string unit
        {
            get
            {

                string ret = new string( *(char**)Module1.mfn_r_str_unit( GetImpObj() ) );
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// cableChannelSectionArea
        /// </summary>
        public unsafe double cableChannelSectionArea
        {
            get
            {

                double ret = Module1.mfn_r_d_cableChannelSectionArea( GetImpObj() );
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                // The double is forwarded as given; no range check is made here.
                Module1.mfn_w_d_cableChannelSectionArea( GetImpObj(), value );
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// drawingType
        /// </summary>
        public unsafe CableProtection.DrawingType drawingType
        {
            get
            {

                // The native enum is read and cast by number, so a native value of 1 becomes
                // TYPE_OnlyDiagram.
                GARLETORAcDbCableProtection.DrawingType ret = Module1.mfn_r_GARLETORAcDbCableProtection_DrawingType_drawingType( GetImpObj() );
                GC.KeepAlive(this);
                return (CableProtection.DrawingType)ret;
            }
            set
            {
                // The managed value is cast back by number. Enum casts do not check range, so any
                // integer stored in the enum passes through unchanged.
                Module1.mfn_w_GARLETORAcDbCableProtection_DrawingType_drawingType( GetImpObj(), (GARLETORAcDbCableProtection.DrawingType)value );
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// protectionPipeDiameter
        /// </summary>
        public unsafe string protectionPipeDiameter
        {
            get
            {

                // The diameter arrives as text, not a number, and is copied into a new managed
                // string.
                string ret = new string( *(char**)Module1.mfn_r_str_protectionPipeDiameter( GetImpObj() ) );
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// protectionLength
        /// </summary>
        public unsafe double protectionLength
        {
            get
            {

                double ret = Module1.mfn_r_d_protectionLength( GetImpObj() );
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                Module1.mfn_w_d_protectionLength( GetImpObj(), value );
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// constructMode
        /// </summary>
        public unsafe string constructMode
        {
            get
            {

                string ret = new string( *(char**)Module1.mfn_r_str_constructMode( GetImpObj() ) );
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// protectionType
        /// </summary>
        public unsafe string protectionType
        {
            get
            {

                string ret = new string( *(char**)Module1.mfn_r_str_protectionType( GetImpObj() ) );
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// IsBarrel
        /// </summary>
        public unsafe bool IsBarrel
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {

                // The native result is compared with zero, so any non-zero value reads as true.
                // Unlike the switches in DisBoxBase, this flag has no setter.
                bool ret = Module1.mfn_r_bool_IsBarrel( GetImpObj() ) != 0;
                GC.KeepAlive(this);
                return ret;
            }

        }
        #endregion

    }

}
