using System.Drawing;
using System.Globalization;
using System.IO;
using System.Resources;
using TellaRa.Common.Localization;

namespace SOLLAVO.Properties
{
	/// <summary>
	/// The program's pictures (the symbols and equations the reports print), embedded as PNG files
	/// named "SOLLAVO.Images.key.png", and its texts.
	/// </summary>
	public static partial class Resources
	{
		private static readonly ResourceManager resourceManager = new ImageResourceManager();

		public static ResourceManager ResourceManager
		{
			get { return resourceManager; }
		}

		public static string CompositeUtilization
		{
			get { return LocalizedString.GetByIDS("Resources.CompositeUtilization", "Composite utilisation"); }
		}

		private sealed class ImageResourceManager : ResourceManager
		{
			/// <summary>
			/// The picture of that key; null when there is none.
			/// </summary>
			public override object GetObject(string name, CultureInfo culture)
			{
				Stream png = typeof(Resources).Assembly.GetManifestResourceStream("SOLLAVO.Images." + name + ".png");
				return png != null ? new Bitmap(png) : null;
			}

			public override object GetObject(string name)
			{
				return GetObject(name, null);
			}
		}
	}
}
