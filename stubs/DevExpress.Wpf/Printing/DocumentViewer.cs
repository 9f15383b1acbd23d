// Stand-in for DevExpress.Xpf.Printing.DocumentViewer and XtraReportPreviewModel: shows the document of the
// report that the model holds, its lines as text and its pictures as images, once the viewer is loaded (the
// report may build its document after it was handed over).
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using DevExpress.XtraReports.UI;

namespace DevExpress.Xpf.Printing
{
	public class XtraReportPreviewModel
	{
		public XtraReportPreviewModel(XtraReport report)
		{
			Report = report;
		}

		public XtraReport Report { get; private set; }
	}

	public class DocumentViewer : ContentControl
	{
		public static readonly DependencyProperty ModelProperty = DependencyProperty.Register("Model", typeof(XtraReportPreviewModel), typeof(DocumentViewer), new PropertyMetadata(null, OnModelChanged));

		public DocumentViewer()
		{
			Loaded += (s, e) => ShowDocument();
		}

		public XtraReportPreviewModel Model
		{
			get { return (XtraReportPreviewModel)GetValue(ModelProperty); }
			set { SetValue(ModelProperty, value); }
		}

		private static void OnModelChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			((DocumentViewer)d).ShowDocument();
		}

		private void ShowDocument()
		{
			if (Model == null)
			{
				Content = null;
				return;
			}
			// Every item goes into one scrolling column with no page breaks, unlike the DevExpress
			// viewer, which shows the document page by page.
			StackPanel page = new StackPanel();
			foreach (object item in Model.Report.Document)
			{
				System.Drawing.Image picture = item as System.Drawing.Image;
				if (picture == null)
				{
					page.Children.Add(new TextBlock { Text = (string)item, TextWrapping = TextWrapping.Wrap });
					continue;
				}
				MemoryStream png = new MemoryStream();
				picture.Save(png, System.Drawing.Imaging.ImageFormat.Png);
				png.Position = 0;
				BitmapImage image = new BitmapImage();
				image.BeginInit();
				image.CacheOption = BitmapCacheOption.OnLoad;
				image.StreamSource = png;
				image.EndInit();
				page.Children.Add(new System.Windows.Controls.Image { Source = image, Stretch = System.Windows.Media.Stretch.None, HorizontalAlignment = HorizontalAlignment.Left });
			}
			Content = new ScrollViewer { Content = page, VerticalScrollBarVisibility = ScrollBarVisibility.Auto };
		}
	}
}
