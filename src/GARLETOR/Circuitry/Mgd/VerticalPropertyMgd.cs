/*
 * Exposes the vertical scale of a native vertical property record as a read and write double. The
 * wrapper is created with autoDelete false and has an empty delete hook, so it never frees the
 * record it points to. Each access fetches the pointer via GetImpObj and keeps the wrapper alive.
 */
using System;
using System.ComponentModel;

using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Runtime;

namespace GARLETOR.Circuitry
{
	[Wrapper("CVerticalProperty")]
	public sealed class VerticalProperty : DisposableWrapper
	{
		internal VerticalProperty (IntPtr ptr) : base (ptr, false)
		{
		}

		internal unsafe CVerticalProperty* GetImpObj ()
		{
			IntPtr unmanagedObject;
			unmanagedObject = base.UnmanagedObject;
			void* pointer = unmanagedObject.ToPointer();
			GC.KeepAlive(this);
			return (CVerticalProperty*)pointer;
		}

		/// <summary>
		/// Empty, so disposing the wrapper leaves the native record intact.
		/// </summary>
		protected sealed override void DeleteUnmanagedObject ()
		{
		}

		[System.ComponentModel.Description("竖向比例")]
		public double verScale
		{
			get
			{
				double result;
				unsafe
				{
					result = Module1.VerticalPropertyVerScale(GetImpObj());
				}
				GC.KeepAlive(this);
				return result;
			}
			// Any double is forwarded unchanged; no check for a zero or negative scale is made
			// here.
			set
			{
				unsafe
				{
					Module1.VerticalPropertySetVerScale(GetImpObj(), value);
				}
				GC.KeepAlive(this);
			}
		}
	}
}
