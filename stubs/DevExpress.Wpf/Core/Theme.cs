// Stand-in for DevExpress.Xpf.Core.Theme and ThemeManager: themes are registered and named, but the
// stand-in's controls keep the WPF look whatever theme is chosen.
using System;
using System.Collections.Generic;

namespace DevExpress.Xpf.Core
{
	public class Theme
	{
		private static readonly List<Theme> themes = new List<Theme>();

		public Theme(string name, string fullName, string category, Uri smallGlyph, Uri largeGlyph)
		{
			Name = name;
			FullName = fullName;
			Category = category;
		}

		public string Name { get; private set; }

		public string FullName { get; private set; }

		public string Category { get; private set; }

		public string AssemblyName { get; set; }

		public static void RegisterTheme(Theme theme)
		{
			themes.Add(theme);
		}
	}

	public static class ThemeManager
	{
		public static string ApplicationThemeName { get; set; }
	}
}
