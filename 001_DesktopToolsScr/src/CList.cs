using System.Drawing;

namespace DesktopToolsScr
{
	/// <summary>
	/// This is a helper class stocking information necessary to the Background.
	/// </summary>
	internal class CList
	{
        // Geometry
		public int Top;
		public int Left;

		/// <summary>
		/// Negative and positive heights hold separate values, presumably from screens above and
		/// below the primary.
		/// </summary>
		public int Top2;
		public int Left2;

		public int Heigth;
		public int Width;

		public int HeigthNegative;
		public int HeigthPozitive;

		public int WorkingAreaHeight;

		// Mutlimon
		public int ScreenNumber;

		public string ImageName;
		public string ImagePath;
		public string ImageStyle;

		public int ImageX;
		public int ImageY;

		/// <summary>
		/// Background colour fills any area the wallpaper image does not cover.
		/// </summary>
		public Color BackgoundColor;

		public string Screensaver;
	}
}
