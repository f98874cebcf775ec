/*
 * Tests NestedModuleLoadException in two ways. A BinaryFormatter round trip must keep its message
 * and its nested exception. ToString must write a primary and a nested section, each framed by
 * start and end markers, even when both inner exceptions are null.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using NativeInterop;
using Xunit;

namespace NorbeLia.Tests
{
	public class NestedModuleLoadExceptionTests
	{
		[Fact]
		public void SurvivesSerialization()
		{
			NestedModuleLoadException e = new NestedModuleLoadException("load failed", new Exception("primary"), new InvalidOperationException("nested"));
			BinaryFormatter formatter = new BinaryFormatter();
			MemoryStream stream = new MemoryStream();
			// The round trip passes only if NestedException is written into the serialization data
			// and restored on read.
			formatter.Serialize(stream, e);
			stream.Position = 0;
			NestedModuleLoadException read = (NestedModuleLoadException)formatter.Deserialize(stream);

			Assert.Equal("load failed", read.Message);
			Assert.IsType<InvalidOperationException>(read.NestedException);
			Assert.Equal("nested", read.NestedException.Message);
		}

		[Fact]
		public void ToStringShowsBothSections()
		{
			string text = new NestedModuleLoadException("load failed", new Exception("primary"), new Exception("nested")).ToString();
			// The text starts with a newline and uses \n separators; the second constructor
			// argument fills the primary section and the third fills the nested one.
			Assert.StartsWith("\nNativeInterop.NestedModuleLoadException: load failed\n--- Start of primary exception ---\nSystem.Exception: primary\n", text);
			Assert.Contains("--- Start of nested exception ---\nSystem.Exception: nested\n--- End of nested exception ---\n", text);

			// With both inner exceptions null, each section is empty between its markers, and the
			// nested section ends the text.
			string empty = new NestedModuleLoadException("load failed", null, null).ToString();
			Assert.Contains("--- Start of primary exception ---\n\n--- End of primary exception ---", empty);
			Assert.EndsWith("--- Start of nested exception ---\n\n--- End of nested exception ---\n", empty);
		}
	}
}
