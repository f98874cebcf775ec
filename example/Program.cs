/*
 * Fills an EmailBuilder with sender, subject, HTML body, a Reply-To header and one recipient per
 * argument, prints the recipient count and native handle, and disposes it. It then creates and
 * disposes each connection type and the parser, sets the module-wide cancel flag, and tries to
 * install a trace callback.
 */
using System;
using NorbeLia;

namespace Example
{
	internal static class Program
	{
		/// <summary>
		/// Composes an email to each argument, then creates and disposes the other parts.
		/// </summary>
		private static void Main(String[] args)
		{
			using (EmailBuilder mail = new EmailBuilder())
			{
				mail.m_userName = "NorbeLia Example";
				mail.m_sendMail = "sender@example.org";
				mail.m_Subject = "Hello";
				mail.m_HtmlText = "<p>Hello from NorbeLia.</p>";
				mail.m_mapHeader[EmailBuilder.eHeaderField.ReplyTo] = "reply@example.org";
				mail.m_addToList.AddRange(args);
				Console.WriteLine("Recipients: " + mail.m_addToList.Count);
				// This is read inside the using block because Dispose sets Internal back to zero.
				Console.WriteLine("Internal handle: 0x" + mail.Internal.ToString("x"));
			}

			foreach (IDisposable o in new IDisposable[] { new Smtp(), new Pop3(), new Imap(), new EmailParser() })
			{
				o.Dispose();
				Console.WriteLine("Created and disposed " + o.GetType().Name);
			}

			Common.CancelOperation();
			Console.WriteLine("Cancelled all operations");

			// SetTraceCallback throws when tracing is disabled, so the refusal is caught and
			// printed instead of ending the program.
			try
			{
				Common.SetTraceCallback(s_Text => Console.WriteLine(s_Text));
			}
			catch (Exception e)
			{
				Console.WriteLine("Trace callback refused: " + e.Message);
			}
		}
	}
}
