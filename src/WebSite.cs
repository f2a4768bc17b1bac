/*
 * Gives COM callers two actions, each of which passes a fixed web address to Process.Start so that
 * the system opens it. DispIds 1 and 2 on _WebSite map to OpenTalnotra and OpenOnlineHelp.
 */
using System;
using System.Diagnostics;
using Microsoft.VisualBasic;
using System.Runtime.InteropServices;

namespace LightCutterExpansion
{
	[Guid("7ecd9ff2-6b11-4aaa-a909-d583767dc412")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComClass("7ecd9ff2-6b11-4aaa-a909-d583767dc412", "41ccdeca-9821-4c6f-a33a-41a6b1f7d36a", "9618d92c-7398-4b06-9dde-17caca3362c0")]
	public class WebSite : WebSite._WebSite
	{
		public const string ClassId = "7ecd9ff2-6b11-4aaa-a909-d583767dc412";
		public const string InterfaceId = "41ccdeca-9821-4c6f-a33a-41a6b1f7d36a";
		public const string EventsId = "9618d92c-7398-4b06-9dde-17caca3362c0";
		
		public void OpenTalnotra()
		{
			Process.Start("http://vendor.example/");
		}
		
		public void OpenOnlineHelp()
		{
			Process.Start("http://help.vendor.example/products/lightcutter");
		}

		[Guid("41ccdeca-9821-4c6f-a33a-41a6b1f7d36a")]
		[ComVisible(true)]
		public interface _WebSite
		{
			/// <summary>
			/// Late-bound callers invoke members by these dispatch IDs, so changing them breaks
			/// existing callers.
			/// </summary>
			[DispId(1)]
			void OpenTalnotra();
			[DispId(2)]
			void OpenOnlineHelp();
		}
	}
}
