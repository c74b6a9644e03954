/*
 * Scope holder that owns a Point3dCollection and disposes it on Dispose; GetCollection and
 * op_MemberSelection both return the same held collection.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Autodesk.AutoCAD.Geometry;

namespace msclr
{
	internal class Point3dCollectionHandle : IDisposable
	{
		public Point3dCollectionHandle(Point3dCollection _ptr)
		{
			m_handle = _ptr;
		}

		public Point3dCollection GetCollection()
		{
			return m_handle;
		}

		[SpecialName]
		public Point3dCollection op_MemberSelection()
		{
			return m_handle;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		private bool valid()
		{
			return m_handle != null;
		}

		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				ReleaseHandle();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// A null collection is skipped; without a finalizer, the collection is released only when
		/// Dispose is called explicitly.
		/// </summary>
		private void ReleaseHandle()
		{
			if (m_handle != null)
			{
				m_handle.Dispose();
			}
		}

		private Point3dCollection m_handle;
	}
}
