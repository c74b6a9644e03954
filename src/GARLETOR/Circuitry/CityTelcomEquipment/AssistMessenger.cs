/*
 * Managed wrapper for the native GARLETORAcDbAssistMessenger object, built on DBLeader and tagged
 * with a Description for System.ComponentModel. Its single property, angleLength, is a signed int
 * read and written through GetImpObj and Module1, with GC.KeepAlive after each native call.
 */
#pragma warning disable 1591

namespace GARLETOR.Circuitry
{
    using Acad = Autodesk.AutoCAD.Runtime.Interop.Common.ErrorStatus; // Please do not remove.
    using AcRx = Autodesk.AutoCAD.Runtime;
    using Autodesk.AutoCAD.DatabaseServices;
    using Autodesk.AutoCAD.Geometry;
    using System;
    using System.ComponentModel;

    /// <summary>
    /// Native C++ class GARLETOR::GARLETORAcDbAssistMessenger wrapper class.
    /// </summary>
    [Autodesk.AutoCAD.Runtime.Wrapper("GARLETORAcDbAssistMessenger")]
    [Description("辅助吊线")]
    public sealed class AssistMessenger : DBLeader
    {
        #region Constructors

        internal AssistMessenger(IntPtr unmanagedPointer, bool bAutoDelete)
          : base(unmanagedPointer, bAutoDelete)
        {
        }
        #endregion

        internal unsafe GARLETORAcDbAssistMessenger* GetImpObj()
        {
          unsafe 
          { 
            IntPtr pPtr = UnmanagedObject;
            void* p = pPtr.ToPointer();
            // Holds the wrapper alive until UnmanagedObject has been read.
            GC.KeepAlive(this);
            return (GARLETORAcDbAssistMessenger*)p; 
          } 
        }

        #region Data

        /// <summary>
        /// angleLength
        /// </summary>
        public unsafe int angleLength
        {
            get
            {

                // Returned as a signed int; the managed side applies no conversion.
                int ret = Module1.mfn_r_i_angleLength( GetImpObj() );
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                // Any int, negative values included, is forwarded unchanged.
                Module1.mfn_w_i_angleLength( GetImpObj(), value );
                GC.KeepAlive(this);
            }
        }
        #endregion

    }

}
