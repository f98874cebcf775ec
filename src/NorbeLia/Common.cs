/*
 * Static-only helpers: the private constructor prevents instances, SetTraceCallback always throws,
 * and CancelOperation forwards to ModuleState.CancelAllOperations.
 */
using System;
using System.Runtime.CompilerServices;

namespace NorbeLia
{
	public class Common
	{
		public delegate void delTrace(String s_Text);

		private Common()
		{
		}

		public static void SetTraceCallback(delTrace f_Callback)
		{
			throw new Exception("Trace has been disabled by compiler switch VMIME_TRACE.");
		}

		public static void CancelOperation()
		{
			ModuleState.CancelAllOperations();
		}
	}
}
