/*
 * Exposes a native fiber cable object to .NET. Each property getter or setter gets a typed native
 * pointer from GetImpObj, calls the matching Module1 function, and then calls GC.KeepAlive. Native
 * integers become bool by comparing with zero. The two read-only checks do not ask the cable
 * directly: they read its type name or model name through the base cable layout and pass that name
 * to a Module1 lookup.
 */
using System;
using System.Reflection;

using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Runtime;

namespace GARLETOR.Circuitry
{
	[Wrapper ("GARLETORAcDbFiberCable")]
	[DefaultMember("Item")]
	public sealed class FiberCable : Cable
	{
		internal FiberCable (IntPtr unmanagedPointer, bool bAutoDelete) : base (unmanagedPointer, bAutoDelete)
		{
		}
		/// <summary>
		/// Converts the base class's handle into a typed native pointer. The KeepAlive stops the
		/// wrapper from being collected while the handle is read.
		/// </summary>
		internal unsafe GARLETORAcDbFiberCable* GetImpObj ()
		{
			IntPtr unmanagedObject;
			unmanagedObject = base.UnmanagedObject;
			void* pointer = unmanagedObject.ToPointer();
			GC.KeepAlive(this);
			return (GARLETORAcDbFiberCable*)pointer;
		}


		public uint coreCountPerStrip
		{
			get
			{
				uint result;
				unsafe
				{
					result = Module1.FiberCableCoreCountPerStrip(GetImpObj());
				}
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				unsafe
				{
					Module1.FiberCableSetCoreCountPerStrip(GetImpObj(), value);
				}
				GC.KeepAlive(this);
			}
		}
		public uint subPipeCount
		{
			get
			{
				uint result;
				unsafe
				{
					result = Module1.FiberCableSubPipeCount(GetImpObj());
				}
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				unsafe
				{
					Module1.FiberCableSetSubPipeCount(GetImpObj(), value);
				}
				GC.KeepAlive(this);
			}
		}
		public bool IsRibbonOpticalFiberCable
		{
			get
			{
				bool result;
				unsafe
				{
					// The fiber pointer is cast to the base cable pointer so the type name can be
					// read. That name is then tested, and a nonzero reply means true.
					result = Module1.IsRibbonOpticalFiberCable(Module1.CableTypeName((GARLETORAcDb_Cable*)GetImpObj())) != 0;
				}
				GC.KeepAlive(this);
				return result;
			}
		}
		public bool HasSubPipeCountProperty
		{
			get
			{
				bool result;
				unsafe
				{
					// Works the same way as the ribbon check, but tests the model name instead of
					// the type name.
					result = Module1.HasSubPipeCountProperty(Module1.CableModelName((GARLETORAcDb_Cable*)GetImpObj())) != 0;
				}
				GC.KeepAlive(this);
				return result;
			}
		}
	}
}
