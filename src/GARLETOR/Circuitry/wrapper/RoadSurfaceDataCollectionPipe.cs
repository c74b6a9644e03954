/*
 * Refills the collection with the road surface entries stored on a pipe.
 */
using System.Runtime.InteropServices;
using Autodesk.AutoCAD.DatabaseServices;

namespace GARLETOR.Circuitry
{
	public sealed partial class RoadSurfaceDataCollection
	{
		/// <summary>
		/// 读取管道上的路面信息；该对象不是管道时返回false。
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool LoadFromPipe(ObjectId idPipe)
		{
			PipeBase pipe = idPipe.GetObject(OpenMode.ForRead) as PipeBase;
			// An ID whose object is not a PipeBase returns false without touching the collection.
			return pipe != null && this.LoadFromPipe(pipe);
		}

		internal unsafe bool LoadFromPipe(GARLETORAcDbPipeBase* pPipe)
		{
			// Clears first, so the result holds only this pipe's entries; an empty native array
			// leaves it empty and still returns true.
			this.Clear();
			for (int i = 0; i < pPipe->roadSurfaces.length; i++)
			{
				CRoadSurfaceData* d = &pPipe->roadSurfaces.data[i];
				this.Add(new RoadSurfaceData { RoadFaceType = new string(d->roadFaceType), CalByArea = d->calByArea, RoadFaceThick = d->roadFaceThick, RoadFaceLength = d->roadFaceLength, RoadFaceArea = d->roadFaceArea });
			}
			return true;
		}
	}
}
