/*
 * Checks by reflection that each COM class's ComClass attribute agrees with its ClassId,
 * InterfaceId and EventsId fields and with the Guid attributes on the class and its interface, and
 * that the interface methods carry the expected DispIds.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using Microsoft.VisualBasic;
using Xunit;

namespace LightCutterExpansion.Tests
{
	public class ComIdentityTests
	{
		[Fact]
		public void GuidsAndDispIdsMatchTheComClassValues()
		{
			AssertGuids(typeof(ClipboardImage), typeof(ClipboardImage._ClipboardImage));
			AssertGuids(typeof(WebSite), typeof(WebSite._WebSite));
			Assert.Equal(1, DispId(typeof(ClipboardImage._ClipboardImage), "SaveToDesktop"));
			Assert.Equal(1, DispId(typeof(WebSite._WebSite), "OpenTalnotra"));
			Assert.Equal(2, DispId(typeof(WebSite._WebSite), "OpenOnlineHelp"));
		}

		private static void AssertGuids(Type type, Type comInterface)
		{
			var comClass = type.GetCustomAttribute<ComClassAttribute>();
			// GetValue(null) reads these as static fields; if a field is absent, GetField returns
			// null and the test fails with an exception instead of an assertion.
			Assert.Equal(comClass.ClassID, (string)type.GetField("ClassId").GetValue(null));
			Assert.Equal(comClass.InterfaceID, (string)type.GetField("InterfaceId").GetValue(null));
			Assert.Equal(comClass.EventID, (string)type.GetField("EventsId").GetValue(null));
			Assert.Equal(comClass.ClassID, type.GetCustomAttribute<GuidAttribute>().Value);
			Assert.Equal(comClass.InterfaceID, comInterface.GetCustomAttribute<GuidAttribute>().Value);
		}

		private static int DispId(Type comInterface, string method)
		{
			return comInterface.GetMethod(method).GetCustomAttribute<DispIdAttribute>().Value;
		}
	}
}
