/*
 * Declares eight value types across the NativeInterop and std namespaces, each marked with
 * NativeCppClass, MiscellaneousBits(64) and DebugInfoInPDB. None of them declares a field. Each
 * carries a single static CopyAssign marked SpecialName, which takes a destination pointer and a
 * source pointer of its own type, so a copy from one cell into another goes through raw pointers.
 */
using System.Runtime.CompilerServices;
using Microsoft.VisualC;

namespace NativeInterop
{
	[DebugInfoInPDB]
	[MiscellaneousBits(64)]
	[NativeCppClass]
	internal struct NativeCellB
	{
		/// <summary>
		/// Copy assignment taking both operands by pointer. Both must point to live cells, and the
		/// body changes nothing in either.
		/// </summary>
		[SpecialName]
		public static unsafe void CopyAssign(NativeCellB* destination, NativeCellB* source)
		{
		}
	}
}
namespace std
{
	[MiscellaneousBits(64)]
	[NativeCppClass]
	[DebugInfoInPDB]
	internal struct NativeCellF
	{
		/// <summary>
		/// Like every CopyAssign here, it can only be called from an unsafe context, because both
		/// operands are raw pointers.
		/// </summary>
		[SpecialName]
		public static unsafe void CopyAssign(NativeCellF* destination, NativeCellF* source)
		{
		}
	}
}
namespace NativeInterop
{
	[MiscellaneousBits(64)]
	[NativeCppClass]
	[DebugInfoInPDB]
	internal struct NativeCellG
	{
		[SpecialName]
		public static unsafe void CopyAssign(NativeCellG* destination, NativeCellG* source)
		{
		}
	}
}
namespace std
{
	[NativeCppClass]
	[DebugInfoInPDB]
	[MiscellaneousBits(64)]
	internal struct NativeCellI
	{
		[SpecialName]
		public static unsafe void CopyAssign(NativeCellI* destination, NativeCellI* source)
		{
		}
	}
	[DebugInfoInPDB]
	[MiscellaneousBits(64)]
	[NativeCppClass]
	internal struct NativeCellL
	{
		[SpecialName]
		public static unsafe void CopyAssign(NativeCellL* destination, NativeCellL* source)
		{
		}
	}
	[MiscellaneousBits(64)]
	[DebugInfoInPDB]
	[NativeCppClass]
	internal struct NativeCellO2
	{
		[SpecialName]
		public static unsafe void CopyAssign(NativeCellO2* destination, NativeCellO2* source)
		{
		}
	}
	[DebugInfoInPDB]
	[MiscellaneousBits(64)]
	[NativeCppClass]
	internal struct NativeCellC
	{
		[SpecialName]
		public static unsafe void CopyAssign(NativeCellC* destination, NativeCellC* source)
		{
		}
	}
}
namespace NativeInterop
{
	[DebugInfoInPDB]
	[MiscellaneousBits(64)]
	[NativeCppClass]
	internal struct NativeCellO
	{
		[SpecialName]
		public static unsafe void CopyAssign(NativeCellO* destination, NativeCellO* source)
		{
		}
	}
}
