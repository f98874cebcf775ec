/*
 * Checks Common: the trace callback is refused with a fixed message, and cancelling sets the
 * static module-wide flag.
 */
using System;
using NorbeLia;
using Xunit;

namespace NorbeLia.Tests
{
	public class CommonTests
	{
		[Fact]
		public void SetTraceCallbackIsRefused()
		{
			Exception e = Assert.Throws<Exception>(() => Common.SetTraceCallback(s_Text => { }));
			Assert.Equal("Trace has been disabled by compiler switch VMIME_TRACE.", e.Message);
		}

		[Fact]
		public void CancelOperationSetsTheModuleWideFlag()
		{
			Common.CancelOperation();
			Assert.True(ModuleState.m_CancelAll);
		}

		/// <summary>
		/// Each connection type and the parser must accept Dispose twice in a row without throwing.
		/// </summary>
		[Fact]
		public void ConnectionsAndParserAreCreatedAndDisposedTwice()
		{
			IDisposable[] objects = { new Smtp(), new Pop3(), new Imap(), new EmailParser() };
			foreach (IDisposable o in objects)
			{
				o.Dispose();
				o.Dispose();
			}
		}
	}
}
