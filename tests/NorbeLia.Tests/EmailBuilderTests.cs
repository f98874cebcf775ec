/*
 * Builds a message with two recipients, an embedded image, an attachment and a Reply-To header,
 * then checks the collections and that the native handle is cleared on Dispose.
 */
using System;
using NorbeLia;
using Xunit;

namespace NorbeLia.Tests
{
	public class EmailBuilderTests
	{
		[Fact]
		public void ComposesAnEmailAndReleasesItsHandle()
		{
			EmailBuilder mail = new EmailBuilder();
			mail.m_userName = "Sender";
			mail.m_sendMail = "sender@example.org";
			mail.m_addToList.Add("a@example.org");
			mail.m_addToList.Add("b@example.org");
			mail.m_Subject = "Hello";
			mail.m_HtmlText = "<p><img src=\"cid:logo\"></p>";
			// The key "logo" matches the cid:logo reference in the HTML body.
			mail.m_mapEmbeddedObject.Add("logo", "logo.png");
			mail.m_mapAttachment.Add("report.pdf", "/tmp/report.pdf");
			mail.m_mapHeader[EmailBuilder.eHeaderField.ReplyTo] = "first@example.org";
			// The indexer replaces the earlier value, so the second address wins, while Add on the
			// same key throws ArgumentException.
			mail.m_mapHeader[EmailBuilder.eHeaderField.ReplyTo] = "second@example.org";

			Assert.Equal(2, mail.m_addToList.Count);
			Assert.Equal("second@example.org", mail.m_mapHeader[EmailBuilder.eHeaderField.ReplyTo]);
			Assert.Throws<ArgumentException>(() => mail.m_mapHeader.Add(EmailBuilder.eHeaderField.ReplyTo, "third@example.org"));
			Assert.Single(mail.m_mapEmbeddedObject);
			Assert.Single(mail.m_mapAttachment);
			// Internal is non-zero while the builder is alive and becomes zero after Dispose.
			Assert.NotEqual(IntPtr.Zero, mail.Internal);
			mail.Dispose();
			Assert.Equal(IntPtr.Zero, mail.Internal);
		}
	}
}
