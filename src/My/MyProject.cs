using Microsoft.VisualBasic.Devices;

namespace LightCutterExpansion.My
{
	/// <summary>
	/// The part of Visual Basic's My module that the converted code calls.
	/// </summary>
	internal static class MyProject
	{
		internal static Computer Computer { get; } = new Computer();
	}
}
