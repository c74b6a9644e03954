/*
 * Exposes a native pump water annotation, derived from the leader entity, to .NET. The amount and
 * the pump water type can be read and written, while the water type text is read-only. Each access
 * goes through GetImpObj to a Module1 call, followed by GC.KeepAlive.
 */
using System;

using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.Runtime;

namespace GARLETOR.Circuitry
{
	[Wrapper("GARLETORAcDbPipeManholePumpWater")]
	public sealed class PipeManholePumpWater : DBLeader
	{
		/// <summary>
		/// Values 0 and 1 are cast to and from the native enumeration by number, so the order here
		/// must match it.
		/// </summary>
		public enum PumpWaterType
		{
			Type_OnlyPipeChannel,
			Type_OnlyManhole
		}

		internal PipeManholePumpWater (IntPtr unmanagedPointer, bool bAutoDelete) : base (unmanagedPointer, bAutoDelete)
		{
		}
		internal unsafe GARLETORAcDbPipeManholePumpWater* GetImpObj ()
		{
			IntPtr unmanagedObject;
			unmanagedObject = base.UnmanagedObject;
			void* pointer = unmanagedObject.ToPointer();
			GC.KeepAlive(this);
			return (GARLETORAcDbPipeManholePumpWater*)pointer;
		}


		/// <summary>
		/// Limited to 0 through 65535 by its ushort type. A larger int does not compile without a
		/// cast, and a cast wraps, so 65536 becomes 0.
		/// </summary>
		public ushort amount
		{
			get
			{
				ushort result;
				unsafe
				{
					result = Module1.PumpWaterAmount(GetImpObj());
				}
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				unsafe
				{
					Module1.PumpWaterSetAmount(GetImpObj(), value);
				}
				GC.KeepAlive(this);
			}
		}
		public string waterType
		{
			get
			{
				string result;
				unsafe
				{
					// The text pointer at the returned address is read as 64 bits and copied up to
					// its null terminator.
					result = new string((char*)*(long*)Module1.PumpWaterWaterType(GetImpObj()));
				}
				GC.KeepAlive(this);
				return result;
			}
		}
		/// <summary>
		/// Despite the method-like name, this is a read and write property. An undefined numeric
		/// value passes through the casts unchecked in both directions.
		/// </summary>
		public PumpWaterType GetPumpWaterType
		{
			get
			{
				PumpWaterType result;
				unsafe
				{
					result = (PumpWaterType)Module1.PumpWaterGetPumpWaterType(GetImpObj());
				}
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				unsafe
				{
					Module1.PumpWaterSetPumpWaterType(GetImpObj(), (GARLETORAcDbPipeManholePumpWater.PumpWaterType)value);
				}
				GC.KeepAlive(this);
			}
		}
	}
}
