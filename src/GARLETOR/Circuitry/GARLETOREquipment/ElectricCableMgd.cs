/*
 * Exposes a native electric cable object to .NET. Charging state and wire size can be read and
 * written through Module1 calls on the pointer from GetImpObj. The CanNeedCharging check is
 * derived from the cable's type name rather than from stored state. GC.KeepAlive follows each
 * native call so the wrapper outlives it.
 */
using System;
using System.Reflection;

using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Runtime;

namespace GARLETOR.Circuitry
{
	[Wrapper ("GARLETORAcDbElectricCable")]
	[DefaultMember("Item")]
	public sealed class ElectricCable : Cable
	{
		internal ElectricCable (IntPtr unmanagedPointer, bool bAutoDelete) : base (unmanagedPointer, bAutoDelete)
		{
		}
		internal unsafe GARLETORAcDbElectricCable* GetImpObj ()
		{
			IntPtr unmanagedObject;
			unmanagedObject = base.UnmanagedObject;
			void* pointer = unmanagedObject.ToPointer();
			GC.KeepAlive(this);
			return (GARLETORAcDbElectricCable*)pointer;
		}


		public bool isCharging
		{
			get
			{
				bool result;
				unsafe
				{
					// A native zero reads as false and any other value reads as true, so a reply
					// of 2 gives true.
					result = Module1.ElectricCableIsCharging(GetImpObj()) != 0;
				}
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				unsafe
				{
					Module1.ElectricCableSetIsCharging(GetImpObj(), value);
				}
				GC.KeepAlive(this);
			}
		}
		public double wireSize
		{
			get
			{
				double result;
				unsafe
				{
					result = Module1.ElectricCableWireSize(GetImpObj());
				}
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				unsafe
				{
					Module1.ElectricCableSetWireSize(GetImpObj(), value);
				}
				GC.KeepAlive(this);
			}
		}
		public bool CanNeedCharging
		{
			get
			{
				bool result;
				unsafe
				{
					// The eight bytes at the address returned for the type name are read as a
					// long, and that value, not the address, is passed to the check. The fiber
					// cable's ribbon check passes the address itself.
					result = Module1.CableCanNeedCharging(*(long*)Module1.CableTypeName((GARLETORAcDb_Cable*)GetImpObj())) != 0;
				}
				GC.KeepAlive(this);
				return result;
			}
		}
	}
}
