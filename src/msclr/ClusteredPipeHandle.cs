/*
 * Scope holder that owns a ClusteredPipe, hands it out through GetPipe and disposes it on Dispose.
 */
using System;
using System.Runtime.InteropServices;
using GARLETOR.Circuitry;

namespace msclr
{
	internal class ClusteredPipeHandle : IDisposable
	{
		public ClusteredPipeHandle(ClusteredPipe _ptr)
		{
			m_handle = _ptr;
		}

		public ClusteredPipe GetPipe()
		{
			return m_handle;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		private bool valid()
		{
			return m_handle != null;
		}

		/// <summary>
		/// Only the disposing path releases the pipe; with no finalizer declared, Dispose(false) is
		/// never reached from this class.
		/// </summary>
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

		private void ReleaseHandle()
		{
			if (m_handle != null)
			{
				m_handle.Dispose();
			}
		}

		private ClusteredPipe m_handle;
	}
}
