/*
 * Reads and writes one side of the earth layers, dig or fill, as a list, taking each element from,
 * or writing it into, the native layer array by index.
 */
using System;
using System.Collections.Generic;

namespace GARLETOR.Circuitry
{
	// The rest of DelaminateEarthiness: its layers read and written as a list.
	public sealed partial class DelaminateEarthiness
	{
		public List<DelaminateEarthinessInfo> GetDelaminateEarthinessInfoArray(DigFillTypeEnum eType)
		{
			List<DelaminateEarthinessInfo> result = new List<DelaminateEarthinessInfo>();
			int count = GetDelaminateEarthinessLayerCount(eType);
			unsafe
			{
				for (ushort i = 0; i < count; i++)
				{
					result.Add(new DelaminateEarthinessInfo(Module1.DelaminateEarthinessGetInfo(GetImpObj(), i, (CDelaminateEarthiness.DigFillTypeEnum)eType)));
				}
			}
			// Keeps this wrapper, and so its native object, alive until the loop's last native
			// call.
			GC.KeepAlive(this);
			return result;
		}

		public void SetDelaminateEarthinessInfoArray(DigFillTypeEnum eType, List<DelaminateEarthinessInfo> infos)
		{
			// Resizes the native array first so every index the loop uses exists; kept layers are
			// overwritten and extra ones dropped.
			SetDelaminateEarthinessInfoCount(eType, (ushort)infos.Count);
			unsafe
			{
				for (ushort i = 0; i < infos.Count; i++)
				{
					Module1.EarthinessInfoSet(Module1.DelaminateEarthinessGetInfo(GetImpObj(), i, (CDelaminateEarthiness.DigFillTypeEnum)eType), infos[i].Thickness, infos[i].Earthiness);
				}
			}
			GC.KeepAlive(this);
		}
	}
}
