using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace NorbeLia
{
	public partial class EmailParser : IDisposable
	{
		/// <summary>
		/// Each value is a separate bit, so flags combine with bitwise OR. For example, Seen |
		/// Replied = 9.
		/// </summary>
		public enum eFlags
		{
			None = 0,
			Seen = 1,
			Recent = 2,
			Deleted = 4,
			Replied = 8,
			Marked = 0x10,
			Passed = 0x20,
			Draft = 0x40
		}

		// Pointer to unmanaged object
		private unsafe NativeInterop.NativeParserHandle* ptr;

		/// <summary>
		/// Allocates the unmanaged object. Disposing() frees it.
		/// </summary>
		public unsafe EmailParser()
		{
			ptr = (NativeInterop.NativeParserHandle*)Marshal.AllocHGlobal(sizeof(NativeInterop.NativeParserHandle));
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
			// Disposing() runs only on the explicit Dispose path, never when disposing is false.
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
