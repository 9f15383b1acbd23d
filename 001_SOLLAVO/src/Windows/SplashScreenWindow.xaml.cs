/*
 * Builds a splash window that shows an icon image at its native pixel size and puts a version
 * label so that its bottom-right corner sits at a given point. The string constructor parses the
 * settings' invariant text forms and forwards them to the typed constructor. If the icon path is
 * null or names no existing file, only InitializeComponent runs, so the icon and label keep their
 * XAML defaults.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace SOLLAVO.Windows
{
	/// <summary>
	/// Interaction logic for SplashScreenWindow.xaml
	/// </summary>
	public sealed partial class SplashScreenWindow : Window
	{
		#region SplashScreenWindow

		public SplashScreenWindow(string iconPath, string versionText, Point versionLocation, FontFamily fontFamily, double fontSize,
			FontWeight fontWeight, Color fontColor)
		{
			InitializeComponent();
			if (iconPath != null && System.IO.File.Exists(iconPath))
			{
				var bi = new BitmapImage(new Uri(iconPath));
				iiiIcon.Source = bi;
				iiiIcon.Width = bi.PixelWidth;
				iiiIcon.Height = bi.PixelHeight;
				ccMain.Width = iiiIcon.Width;
				ccMain.Height = iiiIcon.Height;
				lblVersion.Content = versionText;
				lblVersion.FontFamily = fontFamily;
				lblVersion.FontSize = fontSize;
				lblVersion.FontWeight = fontWeight;
				lblVersion.Foreground = new SolidColorBrush(fontColor);
				// Measuring with unlimited space gives the label's natural size before layout, and
				// subtracting that size from versionLocation makes the point its bottom-right
				// corner; for example, a 60x20 label at (300,200) lands at left 240, top 180.
				lblVersion.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));
				Canvas.SetLeft(lblVersion, versionLocation.X - lblVersion.DesiredSize.Width);
				Canvas.SetTop(lblVersion, versionLocation.Y - lblVersion.DesiredSize.Height);
			}
		}

		/// <summary>
		/// Takes the version text's place, font and colour in their invariant text forms, as the
		/// settings keep them ("x,y", a family name, a weight name, "#AARRGGBB").
		/// </summary>
		public SplashScreenWindow(string iconPath, string versionText, string versionLocation, string fontFamily, double fontSize,
			string fontWeight, string fontColor)
			: this(iconPath, versionText, Point.Parse(versionLocation), new FontFamily(fontFamily), fontSize,
				(FontWeight)new FontWeightConverter().ConvertFromInvariantString(fontWeight), (Color)ColorConverter.ConvertFromString(fontColor))
		{
		}

		#endregion SplashScreenWindow
	}
}
