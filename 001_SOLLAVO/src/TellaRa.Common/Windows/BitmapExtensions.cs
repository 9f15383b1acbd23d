using System.Drawing.Imaging;
using System.IO;
using System.Windows.Media.Imaging;

namespace TellaRa.Common.Windows
{
	public static class BitmapExtensions
	{
		/// <summary>
		/// The GDI+ bitmap as a WPF image, through a PNG in memory.
		/// </summary>
		public static BitmapSource ToBitmapSource(this System.Drawing.Bitmap bitmap)
		{
			using (MemoryStream stream = new MemoryStream())
			{
				bitmap.Save(stream, ImageFormat.Png);
				stream.Position = 0;
				BitmapImage image = new BitmapImage();
				image.BeginInit();
				image.CacheOption = BitmapCacheOption.OnLoad;
				image.StreamSource = stream;
				image.EndInit();
				image.Freeze();
				return image;
			}
		}
	}
}
