/*
 * Wraps the Localization calls from Ac.Mui, passing this assembly when looking up strings by code
 * and filling in the text of a container's controls.
 */
using Ac.Mui;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace ZalteBex.SmartBrowser.Mui
{

	public static class SmartBrowserMui
	{
		/// <summary>
		/// Blocks inlining so that GetExecutingAssembly returns this assembly, not the assembly of
		/// a caller this method might otherwise be inlined into.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetString(string mlCode, string defaultValue = "")
		{
			return Localization.GetString(Assembly.GetExecutingAssembly(), mlCode, defaultValue);
		}
		public static void SetControlsText(Control container) => Localization.SetControlsText(container);
	}

	public class SmartBrowserMuiHack
	{
		public SmartBrowserMuiHack()
		{
		}
	}
}
