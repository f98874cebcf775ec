using System.Runtime.CompilerServices;
using Microsoft.VisualC;

namespace NativeInterop
{
	/// <summary>
	/// The unmanaged objects behind EmailBuilder, EmailParser, Imap, Pop3 and Smtp. Managed code
	/// only holds pointers to them, so no members are declared.
	/// </summary>
	[DebugInfoInPDB]
	[MiscellaneousBits(64)]
	[NativeCppClass]
	internal struct NativeBuilderHandle
	{
	}
	[DebugInfoInPDB]
	[MiscellaneousBits(64)]
	[NativeCppClass]
	internal struct NativeParserHandle
	{
	}
	[DebugInfoInPDB]
	[MiscellaneousBits(64)]
	[NativeCppClass]
	internal struct NativeImapHandle
	{
	}
	[DebugInfoInPDB]
	[MiscellaneousBits(64)]
	[NativeCppClass]
	internal struct NativePop3Handle
	{
	}
	[DebugInfoInPDB]
	[MiscellaneousBits(64)]
	[NativeCppClass]
	internal struct NativeSmtpHandle
	{
	}
}
