/*
 * Host-side helpers that create layers, measure text with the system mark text style, set the
 * pick-first selection, and turn a clustered pipe into one Pipe object per pipe it holds, each
 * with the clustered pipe's envelope and base data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.Colors;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.GraphicsInterface;

namespace GARLETOR.Circuitry
{
	// The part of CirUtility that asks the host (layers, the mark text's extents, the pick-first set) and makes pipes.
	public static partial class CirUtility
	{
		public static bool CreateLayer(string layerName, string lineType, int nCol, Database pDB)
		{
			// The integer is taken as an ACI color index and narrowed to short before use.
			return CreateLayer(layerName, lineType, Color.FromColorIndex(ColorMethod.ByAci, (short)nCol), pDB);
		}

		public static bool CreateLayer(string layerName, string lineType, Color col, Database pDB)
		{
			// An existing layer is left as it is, and its color and linetype are not changed.
			if (!pDB.Layers.ContainsKey(layerName))
			{
				pDB.Layers.Add(layerName, new LayerTableRecord { Name = layerName, Color = col, Linetype = lineType });
			}
			// Reports whether the layer exists after the call, which is true both when it was
			// already there and when it was just added.
			return pDB.Layers.ContainsKey(layerName);
		}

		public static unsafe Point2d GetSystemMarkTextExtents(string strText, bool bBigFontMode, bool bRaw)
		{
			// The style is disposed once the extents of the text are measured on its unmanaged
			// object.
			using (TextStyle style = SystemAcGiTextStyle)
			{
				return AcGiTextStyle.extents((AcGiTextStyle*)style.UnmanagedObject, strText, bBigFontMode, bRaw);
			}
		}

		public static void SSSetFirst(ObjectId[] aidArray)
		{
			Application.Editor.SetImpliedSelection(aidArray);
		}

		// One Pipe for each pipe in the clustered pipe.
		public static unsafe List<Pipe> CreateAcDbPipeByClusteredPipe(ClusteredPipe pPipe)
		{
			List<Pipe> list = new List<Pipe>();
			PipeBaseInfo info = pPipe.PipeBaseInfo;
			// The loop runs once per pipe counted in the clustered pipe's native data; with a
			// count of zero it returns an empty list.
			for (int i = 0; i < pPipe.GetImpObj()->clusteredPipeInfo.pipeCount; i++)
			{
				// Each Pipe owns its new native object (true), and the clustered pipe's envelope
				// and base arrays are copied onto it.
				Pipe pipe = new Pipe(new IntPtr(Module1.NewPipeOfClusteredPipe(pPipe.GetImpObj())), true);
				pipe.PipeBaseInfo.PartEnvelopInfoArray = info.PartEnvelopInfoArray;
				pipe.PipeBaseInfo.PartBaseArray = info.PartBaseArray;
				list.Add(pipe);
			}
			// Keeps pPipe alive until the loop ends, since only its raw native pointer is used
			// inside the loop.
			GC.KeepAlive(pPipe);
			return list;
		}
	}
}
