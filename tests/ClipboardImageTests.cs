/*
 * Checks that saving the clipboard to the desktop, when the clipboard holds only text, throws
 * nothing and leaves the desktop's file count unchanged. The call runs on its own STA thread,
 * whose exception is kept and asserted after Join.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace LightCutterExpansion.Tests
{
	public class ClipboardImageTests
	{
		[Fact]
		public void SaveToDesktopWritesNothingWhenTheClipboardHoldsNoImage()
		{
			var desktop = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
			// Creating the folder first lets both GetFiles calls run even where no desktop folder
			// exists yet.
			Directory.CreateDirectory(desktop);
			var before = Directory.GetFiles(desktop).Length;
			Exception error = null;
			// The clipboard wants a single-threaded apartment, as the host's thread is.
			var thread = new Thread(() =>
			{
				try
				{
					Clipboard.SetText("no image here");
					((ClipboardImage._ClipboardImage)new ClipboardImage()).SaveToDesktop();
				}
				catch (Exception e)
				{
					error = e;
				}
			});
			thread.SetApartmentState(ApartmentState.STA);
			thread.Start();
			thread.Join();
			Assert.Null(error);
			Assert.Equal(before, Directory.GetFiles(desktop).Length);
		}
	}
}
