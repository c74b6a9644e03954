/*
 * Managed wrapper for the native GARLETORAcDbExcavateRoad object, built on DBLeader and left
 * unsealed for ElectricExcavateRoad and FiberExcavateRoad. It exposes writable length and
 * thickness doubles and read-only roadType text. Each goes through GetImpObj to one Module1 call,
 * then calls GC.KeepAlive.
 */
#pragma warning disable 1591

namespace GARLETOR.Circuitry
{
    using Acad = Autodesk.AutoCAD.Runtime.Interop.Common.ErrorStatus; // Please do not remove.
    using AcRx = Autodesk.AutoCAD.Runtime;
    using Autodesk.AutoCAD.DatabaseServices;
    using Autodesk.AutoCAD.Geometry;
    using System;

    /// <summary>
    /// Native C++ class GARLETOR::GARLETORAcDbExcavateRoad wrapper class.
    /// </summary>
    [Autodesk.AutoCAD.Runtime.Wrapper("GARLETORAcDbExcavateRoad")]
    public class ExcavateRoad : DBLeader
    {
        #region Constructors

        internal ExcavateRoad(IntPtr unmanagedPointer, bool bAutoDelete)
          : base(unmanagedPointer, bAutoDelete)
        {
        }
        #endregion

        /// <summary>
        /// Subclasses hide this method, but the properties below always bind to this version.
        /// </summary>
        internal unsafe GARLETORAcDbExcavateRoad* GetImpObj()
        {
          unsafe 
          { 
            IntPtr pPtr = UnmanagedObject;
            void* p = pPtr.ToPointer();
            GC.KeepAlive(this);
            return (GARLETORAcDbExcavateRoad*)p; 
          } 
        }

        #region Data

        /// <summary>
        /// length
        /// </summary>
        public unsafe double length
        {
            get
            {

                // The same Module1 name is also called from CoveredWirePlasticChannelSlab with
                // that class's native pointer.
                double ret = Module1.mfn_r_d_length( GetImpObj() );
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                // Forwarded without a range check; thickness below works the same way.
                Module1.mfn_w_d_length( GetImpObj(), value );
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// thickness
        /// </summary>
        public unsafe double thickness
        {
            get
            {

                // Read fresh from native code on each access; no value is cached in the wrapper.
                double ret = Module1.mfn_r_d_thickness( GetImpObj() );
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                Module1.mfn_w_d_thickness( GetImpObj(), value );
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// roadType
        /// </summary>
        public unsafe string roadType
        {
            get
            {

                // Copied from the native text; there is no setter.
                string ret = new string( *(char**)Module1.mfn_r_str_roadType( GetImpObj() ) );
                GC.KeepAlive(this);
                return ret;
            }
        }
        #endregion

    }

}
