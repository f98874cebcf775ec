using System;
using System.Runtime.InteropServices;

namespace NorbeLia
{
	public partial class Smtp : IDisposable
	{
		public enum eSecurity
		{
			Normal = 0,
			SSL = 1,
			TLS_opt = 2,
			TLS_force = 3
		}

		// Pointer to unmanaged object
		private unsafe NativeInterop.NativeSmtpHandle* ptr;

		/// <summary>
		/// Allocates the unmanaged object. Disposing() frees it.
		/// </summary>
		public unsafe Smtp()
		{
			ptr = (NativeInterop.NativeSmtpHandle*)Marshal.AllocHGlobal(sizeof(NativeInterop.NativeSmtpHandle));
		}

		/// <summary>
		/// Frees the unmanaged object and clears ptr, so a second Dispose() frees nothing.
		/// </summary>
		private unsafe void Disposing()
		{
			Marshal.FreeHGlobal((IntPtr)ptr);
			ptr = null;
		}

		/// <summary>
		/// Disposing() runs only when disposing is true.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				Disposing();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
