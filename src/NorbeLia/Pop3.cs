using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace NorbeLia
{
	public partial class Pop3 : System.IDisposable
	{
		/// <summary>
		/// Names and numbers match Imap.eSecurity and Smtp.eSecurity.
		/// </summary>
		public enum eSecurity
		{
			Normal = 0,
			SSL = 1,
			TLS_opt = 2,
			TLS_force = 3
		}

		// Pointer to unmanaged object
		private unsafe NativeInterop.NativePop3Handle* ptr;

		/// <summary>
		/// Allocates the unmanaged object. Disposing() frees it.
		/// </summary>
		public unsafe Pop3()
		{
			ptr = (NativeInterop.NativePop3Handle*)Marshal.AllocHGlobal(sizeof(NativeInterop.NativePop3Handle));
		}

		/// <summary>
		/// Frees the unmanaged object and clears ptr, so a second Dispose() frees nothing.
		/// </summary>
		private unsafe void Disposing()
		{
			Marshal.FreeHGlobal((System.IntPtr)ptr);
			ptr = null;
		}

		/// <summary>
		/// Disposing() runs only on the explicit Dispose path.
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
			System.GC.SuppressFinalize(this);
		}
	}
}
