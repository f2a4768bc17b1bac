using System;

namespace LightCutterExpansion
{
	/// <summary>
	/// Stands in for the host application: creates the COM classes and calls them through their interfaces.
	/// </summary>
	public static class Program
	{
		[STAThread]
		public static void Main(string[] args)
		{
			switch (args.Length == 1 ? args[0] : "")
			{
				case "clipboard":
					((ClipboardImage._ClipboardImage)new ClipboardImage()).SaveToDesktop();
					break;
				case "vendor":
					((WebSite._WebSite)new WebSite()).OpenTalnotra();
					break;
				case "help":
					((WebSite._WebSite)new WebSite()).OpenOnlineHelp();
					break;
				default:
					Console.WriteLine("usage: Example.exe clipboard|vendor|help");
					break;
			}
		}
	}
}
