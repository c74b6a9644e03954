/*
 * List of road-surface entries loaded from a duct.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using Autodesk.AutoCAD.DatabaseServices;

namespace GARLETOR.Circuitry
{
	/// <summary>
    /// RoadSurfaceData类的对象集。
    /// </summary>
	[DefaultMember("Item")]
	public sealed partial class RoadSurfaceDataCollection : List<RoadSurfaceData>
	{
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool LoadFromPipe(PipeBase pPipe)
		{
			// Forwards the pipe's native object to the pointer-taking overload and returns its
			// success flag.
			bool result = this.LoadFromPipe(pPipe.GetImpObj());
			GC.KeepAlive(this);
			return result;
		}
		public RoadSurfaceDataCollection(ObjectId idPipe)
		{
			// The constructors discard LoadFromPipe's result, so a caller must check Count to see
			// what was loaded.
			this.LoadFromPipe(idPipe);
		}
		public RoadSurfaceDataCollection(PipeBase pPipe)
		{
			this.LoadFromPipe(pPipe);
		}
		public RoadSurfaceDataCollection()
		{
		}
	}
}
