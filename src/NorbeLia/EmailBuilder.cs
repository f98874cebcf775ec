using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace NorbeLia
{
	public partial class EmailBuilder : IDisposable
	{
		/// <summary>
		/// These values are the keys of m_mapHeader, so each header field holds at most one value.
		/// </summary>
		public enum eHeaderField
		{
			ReturnPath = 0,
			ReplyTo = 1,
			Organization = 2,
			UserAgent = 3,
			DispositionNotificationTo = 4,
			ReturnReceipt = 5
		}

		// Pointer to unmanaged object
		private unsafe NativeInterop.NativeBuilderHandle* ptr;

		// Read only
		public unsafe IntPtr Internal => (IntPtr)ptr;

		public String m_userName;
		public String m_sendMail;

		/// <summary>
		/// Readonly fixes only the reference. Entries can still be added or removed freely.
		/// </summary>
		public readonly Dictionary<eHeaderField, String> m_mapHeader;
		public readonly List<String> m_addToList;

		public String m_Subject;

		public String m_HtmlText;

		/// <summary>
		/// Keys are unique. Add with an existing key throws, while the indexer replaces the old
		/// value.
		/// </summary>
		public readonly Dictionary<String, String> m_mapEmbeddedObject;

		public readonly Dictionary<String, String> m_mapAttachment;

		/// <summary>
		/// Allocates the unmanaged object, which Disposing() frees, and creates the collections in
		/// the order they are declared.
		/// </summary>
		public unsafe EmailBuilder()
		{
			ptr = (NativeInterop.NativeBuilderHandle*)Marshal.AllocHGlobal(sizeof(NativeInterop.NativeBuilderHandle));
			m_mapHeader = new Dictionary<eHeaderField, String>();
			m_addToList = new List<String>();
			m_mapEmbeddedObject = new Dictionary<String, String>();
			m_mapAttachment = new Dictionary<String, String>();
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
		/// Disposing() runs only when called through Dispose(), not when disposing is false.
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
