/*
 * Managed wrapper over the native circuitry entity, and the common base of the block-reference,
 * leader and polyline wrappers here. It forwards cost coefficients, statistics and property-mark
 * flags, dates and descriptive text to Module1 accessors on the native pointer. The device
 * property state has read-only Is... queries and Set... methods that change it. The Property value
 * is cast between this wrapper's enum and the native LANBERIO enum on each access.
 */
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.Runtime;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace GARLETOR.Circuitry
{
    [Wrapper("GARLETORAcDbCircuitryEntity")]
    public class DBEntity : EntityBase
    {
        internal DBEntity(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool bAutoDelete) : base(unmanagedPointer, bAutoDelete)
        {
        }

        /// <summary>
        /// Hides EntityBase.GetImpObj and retypes the same unmanaged pointer as the circuitry
        /// entity struct that the Module1 accessors in this class expect.
        /// </summary>
        internal unsafe GARLETORAcDbCircuitryEntity* GetImpObj()
        {
            void* voidPtr = this.UnmanagedObject.ToPointer();
            GC.KeepAlive(this);
            return (GARLETORAcDbCircuitryEntity*)voidPtr;
        }

        /// <summary>
        /// The three coefficient properties are plain doubles passed both ways without validation,
        /// so zero or negative values reach native storage as given.
        /// </summary>
        public unsafe double materialCoefficient
        {
            get
            {
                // Each getter takes the native pointer, calls the accessor, and only then calls
                // GC.KeepAlive, so the wrapper cannot be finalized and its native object freed
                // while the accessor runs.
                double result = Module1.GARLETORAcDbCircuitryEntity_materialCoefficient_get(GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                Module1.GARLETORAcDbCircuitryEntity_materialCoefficient_set(GetImpObj(), value);
                GC.KeepAlive(this);
            }
        }

        public unsafe double machineCoefficient
        {
            get
            {
                double result = Module1.GARLETORAcDbCircuitryEntity_machineCoefficient_get(GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                Module1.GARLETORAcDbCircuitryEntity_machineCoefficient_set(GetImpObj(), value);
                GC.KeepAlive(this);
            }
        }

        public unsafe double manpowerCoefficient
        {
            get
            {
                double result = Module1.GARLETORAcDbCircuitryEntity_manpowerCoefficient_get(GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                Module1.GARLETORAcDbCircuitryEntity_manpowerCoefficient_set(GetImpObj(), value);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// The U1 attributes declare the flag as a one-byte boolean at the interop boundary, both
        /// when it is read and when it is written.
        /// </summary>
        public unsafe bool NeedStatistics
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool result = Module1.GARLETORAcDbCircuitryEntity_NeedStatistics_get(GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                Module1.GARLETORAcDbCircuitryEntity_NeedStatistics_set(GetImpObj(), value);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Region, maintenanceNumber, user, owner and _97Number are read-only here, and each read
        /// produces a new managed string.
        /// </summary>
        public unsafe string Region
        {
            get
            {
                // Each read copies the native text up to its first null character, so text with an
                // embedded null is cut off at that point.
                string result = new string((char*)*(long*)Module1.GARLETORAcDbCircuitryEntity_Region_get(GetImpObj()));
                GC.KeepAlive(this);
                return result;
            }
        }

        public unsafe string maintenanceNumber
        {
            get
            {
                string result = new string((char*)*(long*)Module1.GARLETORAcDbCircuitryEntity_maintenanceNumber_get(GetImpObj()));
                GC.KeepAlive(this);
                return result;
            }
        }

        public unsafe string user
        {
            get
            {
                string result = new string((char*)*(long*)Module1.GARLETORAcDbCircuitryEntity_user_get(GetImpObj()));
                GC.KeepAlive(this);
                return result;
            }
        }

        public unsafe string owner
        {
            get
            {
                string result = new string((char*)*(long*)Module1.GARLETORAcDbCircuitryEntity_owner_get(GetImpObj()));
                GC.KeepAlive(this);
                return result;
            }
        }

        /// <summary>
        /// No conversion to DateTime happens here; the double is stored and returned exactly as
        /// given, and deliverDate below works the same way.
        /// </summary>
        public unsafe double installDate
        {
            get
            {
                double result = Module1.GARLETORAcDbCircuitryEntity_installDate_get(GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                Module1.GARLETORAcDbCircuitryEntity_installDate_set(GetImpObj(), value);
                GC.KeepAlive(this);
            }
        }

        public unsafe double deliverDate
        {
            get
            {
                double result = Module1.GARLETORAcDbCircuitryEntity_deliverDate_get(GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                Module1.GARLETORAcDbCircuitryEntity_deliverDate_set(GetImpObj(), value);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// The leading underscore is required because a C# identifier cannot begin with a digit.
        /// </summary>
        public unsafe string _97Number
        {
            get
            {
                string result = new string((char*)*(long*)Module1.GARLETORAcDbCircuitryEntity_97Number_get(GetImpObj()));
                GC.KeepAlive(this);
                return result;
            }
        }

        /// <summary>
        /// The wrapper's DevicePropertyEnum and the native LANBERIO enum are converted by value
        /// casts in both directions, so their members must keep the same underlying numbers. An
        /// unmatched value passes through as an unnamed enum value rather than failing.
        /// </summary>
        public unsafe DevicePropertyEnum Property
        {
            get
            {
                LANBERIO.CircuitryEntity.DevicePropertyEnum result = Module1.GARLETORAcDbCircuitryEntity_Property_get(GetImpObj());
                GC.KeepAlive(this);
                return (DevicePropertyEnum)result;
            }
            set
            {
                Module1.GARLETORAcDbCircuitryEntity_Property_set(GetImpObj(), (LANBERIO.CircuitryEntity.DevicePropertyEnum)value);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Four read-only queries report the device property state; within this class that state is
        /// changed through the Set... methods below or the Property setter.
        /// </summary>
        public unsafe bool IsReplaceProperty
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool result = Module1.GARLETORAcDbCircuitryEntity_IsReplaceProperty_get(GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
        }

        public unsafe bool IsNewProperty
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool result = Module1.GARLETORAcDbCircuitryEntity_IsNewProperty_get(GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
        }

        public unsafe bool IsOldProperty
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool result = Module1.GARLETORAcDbCircuitryEntity_IsOldProperty_get(GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
        }

        public unsafe bool IsBackoutProperty
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool result = Module1.GARLETORAcDbCircuitryEntity_IsBackoutProperty_get(GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
        }

        public unsafe bool DrawPropertyMark
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool result = Module1.GARLETORAcDbCircuitryEntity_DrawPropertyMark_get(GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                Module1.GARLETORAcDbCircuitryEntity_DrawPropertyMark_set(GetImpObj(), value);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// The scale is passed through unchecked, so a zero or negative value goes to native code
        /// as given.
        /// </summary>
        public unsafe double PropertyMarkScale
        {
            get
            {
                double result = Module1.GARLETORAcDbCircuitryEntity_PropertyMarkScale_get(GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                Module1.GARLETORAcDbCircuitryEntity_PropertyMarkScale_set(GetImpObj(), value);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Each Set... call passes only the native pointer to Module1 and returns nothing, so
        /// success has to be checked through the matching Is... query.
        /// </summary>
        public unsafe void SetReplaceProperty()
        {
            Module1.GARLETORAcDbCircuitryEntity_SetReplaceProperty(GetImpObj());
            GC.KeepAlive(this);
        }

        public unsafe void SetNewProperty()
        {
            Module1.GARLETORAcDbCircuitryEntity_SetNewProperty(GetImpObj());
            GC.KeepAlive(this);
        }

        public unsafe void SetOldProperty()
        {
            Module1.GARLETORAcDbCircuitryEntity_SetOldProperty(GetImpObj());
            GC.KeepAlive(this);
        }

        public unsafe void SetBackoutProperty()
        {
            Module1.GARLETORAcDbCircuitryEntity_SetBackoutProperty(GetImpObj());
            GC.KeepAlive(this);
        }
    }
}
