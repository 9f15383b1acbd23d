// Stand-in for TellaRa.Common.Draw.Core.Standard and .Engines (the GDI+ scene): BasicStyle (a line
// and a fill colour), the ready-made styles of StyleFactory, and MathEngine.
using System;
using System.Drawing;

namespace TellaRa.Common.Draw.Core.Standard
{
	public class BasicStyle : Style
	{
		public BasicStyle(Color line, Color fill)
		{
			Line = line;
			Surface = new SolidBrush(fill);
			Font = SystemFonts.DefaultFont;
		}
	}

	public static class StyleFactory
	{
		public static Style Invisible { get { return new BasicStyle(Color.Transparent, Color.Transparent); } }
		public static Style DefaultWood { get { return new BasicStyle(Color.SaddleBrown, Color.BurlyWood); } }
		public static Style LightWood { get { return new BasicStyle(Color.SaddleBrown, Color.Wheat); } }
		public static Style DarkWood { get { return new BasicStyle(Color.SaddleBrown, Color.Peru); } }
		public static Style ErrorElement { get { return new BasicStyle(Color.Red, Color.MistyRose); } }
	}
}

namespace TellaRa.Common.Draw.Core.Engines
{
	public static class MathEngine
	{
		/// <summary>
		/// The sine of an angle in degrees.
		/// </summary>
		public static double Sin(double degrees)
		{
			return Math.Sin(degrees * Math.PI / 180);
		}
	}
}
