/*
 * Scope holder that owns a BlockLinkTool and disposes it when Dispose is called;
 * op_MemberSelection returns the held object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using GARLETOR.Circuitry;

namespace msclr
{
	internal class BlockLinkHandle : IDisposable
	{
		public BlockLinkHandle(BlockLinkTool _ptr)
		{
			m_handle = _ptr;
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

		[SpecialName]
		public BlockLinkTool op_MemberSelection()
		{
			return m_handle;
		}

		/// <summary>
		/// A null tool is skipped; there is no finalizer, so the tool is released only through an
		/// explicit Dispose.
		/// </summary>
		private void ReleaseHandle()
		{
			if (m_handle != null)
			{
				m_handle.Dispose();
			}
		}

		private BlockLinkTool m_handle;
	}
}
