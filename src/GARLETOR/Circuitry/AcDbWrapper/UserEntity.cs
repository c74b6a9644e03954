/*
 * Wraps a native user entity built on PoleLeader. It exposes a device category, a read-only ration
 * number string and a quantity, each passing straight to native accessors with GC.KeepAlive after
 * the call.
 */
using System;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;

namespace GARLETOR.Circuitry
{
    [Wrapper("GARLETORAcDbUserEntity")]
    public sealed class UserEntity : PoleLeader
    {
        /// <summary>
        /// Every member has an explicit value from -1 to 4, and the getter and setter convert by
        /// number alone, so changing a value here changes what native code receives and reports.
        /// </summary>
        public enum DeviceMainTypeEnum
        {
            DeviceMainType_Unknown = -1,
            DeviceMainType_Pole = 0,
            DeviceMainType_FiberCable = 1,
            DeviceMainType_Cable = 2,
            DeviceMainType_Pipe = 3,
            DeviceMainType_Other = 4
        }
        internal unsafe UserEntity(IntPtr unmanagedPointer, bool bAutoDelete) : base(unmanagedPointer, bAutoDelete) { }

        internal unsafe GARLETORAcDbUserEntity* GetImpObj()
        {
            return (GARLETORAcDbUserEntity*)(this.UnmanagedObject.ToPointer());
        }

        public unsafe DeviceMainTypeEnum deviceType 
        {
            get
            {
                // The cast is unchecked: a native 3 reads as DeviceMainType_Pipe, while a number
                // outside -1 to 4 becomes an unnamed enum value rather than an error.
                DeviceMainTypeEnum res = (DeviceMainTypeEnum)Module1.GARLETORAcDbUserEntity_deviceType_get(this.GetImpObj()); GC.KeepAlive(this);return res;
            }
            set
            {
                Module1.GARLETORAcDbUserEntity_deviceType_set(this.GetImpObj(), (GARLETORAcDbUserEntity.DeviceMainTypeEnum)value); GC.KeepAlive(this);
            }
        }

        public unsafe string rationNumber 
        {
            get
            {
                // Read-only; the native pointer-to-pointer result is dereferenced and copied into
                // a new string on every read.
                string res = new string((char*)*Module1.GARLETORAcDbUserEntity_rationNumber_get(this.GetImpObj())); GC.KeepAlive(this);return res;
            }
        }
 
        public unsafe double quantity 
        {
            get
            {
                double res = Module1.GARLETORAcDbUserEntity_quantity_get(this.GetImpObj()); GC.KeepAlive(this);return res;
            }
            set
            {
                Module1.GARLETORAcDbUserEntity_quantity_set(this.GetImpObj(), value); GC.KeepAlive(this);
            }
        }
    }
}
