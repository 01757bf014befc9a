/*
 * Reads the first command-line switch: one starting "/c" shows a no-options message, exactly "/s"
 * or no argument runs MainScr, and any other switch exits doing nothing.
 */
using System;
using System.Windows.Forms;

namespace DesktopToolsScr
{
	/// <summary>
	/// Summary description for DotNETScreenSaver.
	/// </summary>
	public class DotNETScreenSaver
	{
		[STAThread]
		static void Main(string[]  args)
		{
			if (args.Length > 0)
			{
				// Only the first two characters are compared, so "/c:1234" also matches.
				if (args[0].ToLower().Trim().Substring(0, 2) == "/c")
				{
					MessageBox.Show("This Screen Saver has no options you can set.",
						"DesktopToolsScr Screen Saver",
						MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}
					

				if (args[0].ToLower() == "/s")
				{
					Application.Run(new MainScr());
					return;
				}
			}
			else
			{
				Application.Run(new MainScr());
			}
		}
	}
}
