/*
 * Defines four serializable exception types for a native module that fails to load.
 * NestedModuleLoadException extends ModuleLoadFailureException so it can carry a second exception
 * next to InnerException, and it treats InnerException as the primary cause. Its GetObjectData
 * writes the nested exception under the key "NestedException", and its serialization constructor
 * reads it back with the same key, so the two must stay in step. Its ToString prints both
 * exceptions in marked start and end blocks instead of the usual stack-trace layout.
 */
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace NativeInterop
{
	[System.Serializable]
	internal class ModuleLoadException : System.Exception
	{
		protected ModuleLoadException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		public ModuleLoadException(string message, System.Exception innerException) : base(message, innerException)
		{
		}

		public ModuleLoadException(string message) : base(message)
		{
		}
	}
}
namespace NativeInterop
{
	[System.Serializable]
	internal class ModuleLoadFailureException : System.Exception
	{
		public const string NestedExceptionMessage = "A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n";

		protected ModuleLoadFailureException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		public ModuleLoadFailureException(string message, System.Exception innerException) : base(message, innerException)
		{
		}

		public ModuleLoadFailureException(string message) : base(message)
		{
		}
	}
}
namespace NativeInterop
{
	[System.Serializable]
	internal class NestedModuleLoadException : ModuleLoadFailureException
	{
		private System.Exception nestedException;

		protected NestedModuleLoadException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Reads the value that GetObjectData stored. If the key is renamed on only one side,
			// GetValue cannot find the entry and deserialization fails.
			this.NestedException = (System.Exception)info.GetValue("NestedException", typeof(System.Exception));
		}

		public NestedModuleLoadException(string message, System.Exception innerException, System.Exception nested) : base(message, innerException)
		{
			this.NestedException = nested;
		}

		public System.Exception NestedException
		{
			get
			{
				return this.nestedException;
			}
			set
			{
				this.nestedException = value;
			}
		}

		public override string ToString()
		{
			// A null primary or nested exception becomes an empty string, which leaves an empty
			// line between that block's start and end markers.
			string primary = (this.InnerException != null) ? this.InnerException.ToString() : string.Empty;
			string nested = (this.NestedException != null) ? this.NestedException.ToString() : string.Empty;
			return string.Format(
				"\n{0}: {1}\n" + "--- Start of primary exception ---\n" + "{2}\n" + 
				"--- End of primary exception ---\n\n" + "--- Start of nested exception ---\n" + 
				"{3}\n" + "--- End of nested exception ---\n",
				GetType(), this.Message ?? string.Empty, primary, nested);
		}

		[System.Security.SecurityCritical]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// The base call stores Message, InnerException and the other base fields before the
			// nested exception is added.
			base.GetObjectData(info, context);
			info.AddValue("NestedException", this.NestedException, typeof(System.Exception));
		}
	}
}
namespace NativeInterop
{
	[System.Serializable]
	internal class ModuleLoadFaultException : System.Exception
	{
		protected ModuleLoadFaultException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// This is the only public constructor, so Message falls back to the default text of
		/// System.Exception.
		/// </summary>
		public ModuleLoadFaultException()
		{
		}
	}
}
