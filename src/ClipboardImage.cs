/*
 * Exposes to COM callers one action that saves the clipboard's current image, if there is one, as
 * a PNG on the user's desktop under a timestamp name. Callers reach it through the _ClipboardImage
 * dispatch interface, whose IDs match the constants.
 */
using System;
using System.IO;
using Microsoft.VisualBasic;
using System.Runtime.InteropServices;

namespace LightCutterExpansion
{
	[Guid("aa7442b6-97e9-489f-a57a-51b681c0e52e")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComClass("aa7442b6-97e9-489f-a57a-51b681c0e52e", "a4cef21c-59e7-431b-8b5b-1b7ae7ba064d", "bc54d4a1-fbae-435f-8e97-a629ecd028c6")]
	public class ClipboardImage : ClipboardImage._ClipboardImage
	{
		public const string ClassId = "aa7442b6-97e9-489f-a57a-51b681c0e52e";
		public const string InterfaceId = "a4cef21c-59e7-431b-8b5b-1b7ae7ba064d";
		public const string EventsId = "bc54d4a1-fbae-435f-8e97-a629ecd028c6";
		
			
		public void SaveToDesktop()
		{	
			// The image is disposed on exit; with no image on the clipboard, nothing is written.
			using var image = My.MyProject.Computer.Clipboard.GetImage();
			if (image == null) {
				return;
			}
			var path = Path.Combine(My.MyProject.Computer.FileSystem.SpecialDirectories.Desktop, DateTime.Now.ToString("yyyyMMdd HHmmss") + ".png");
			
			int i = 0;
			while (File.Exists(path))
			{
				//重複除け
				i += 1;
				// The time is read again on each try, so the base name can move on to a later
				// second.
				path = Path.Combine(My.MyProject.Computer.FileSystem.SpecialDirectories.Desktop, DateTime.Now.ToString("yyyyMMdd HHmmss") + "(" + i + ").png");
				//無限ループ防止
				if (i > 10000) {
					return;
				}
			}
			image.Save(path, System.Drawing.Imaging.ImageFormat.Png);
		}

		[Guid("a4cef21c-59e7-431b-8b5b-1b7ae7ba064d")]
		[ComVisible(true)]
		public interface _ClipboardImage
		{
			[DispId(1)]
			void SaveToDesktop();
		}
	}
}
