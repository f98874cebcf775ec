using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace NorbeLia
{
	public partial class Imap : IDisposable
	{
		/// <summary>
		/// Names and numbers match Pop3.eSecurity and Smtp.eSecurity.
		/// </summary>
		public enum eSecurity
		{
			Normal = 0,
			SSL = 1,
			TLS_opt = 2,
			TLS_force = 3
		}

		// Pointer to unmanaged object
		private unsafe NativeInterop.NativeImapHandle* ptr;

		/// <summary>
		/// Allocates the unmanaged object. Disposing() frees it.
		/// </summary>
		public unsafe Imap()
		{
			ptr = (NativeInterop.NativeImapHandle*)Marshal.AllocHGlobal(sizeof(NativeInterop.NativeImapHandle));
		}

		/// <summary>
		/// Frees the unmanaged object and clears ptr, so a second Dispose() frees nothing.
		/// </summary>
		private unsafe void Disposing()
		{
			Marshal.FreeHGlobal((IntPtr)ptr);
			ptr = null;
		}

		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				Disposing();
			}
		}

		public void Dispose()
		{
			// Cleanup happens here, so the GC is told to skip this object's finalizer.
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
