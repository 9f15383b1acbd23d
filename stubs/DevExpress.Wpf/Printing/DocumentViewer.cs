// Stand-in for DevExpress.Xpf.Printing.DocumentViewer and XtraReportPreviewModel: shows the report
// that the model holds.
using System.Windows;
using System.Windows.Controls;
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

		public XtraReportPreviewModel Model
		{
			get { return (XtraReportPreviewModel)GetValue(ModelProperty); }
			set { SetValue(ModelProperty, value); }
		}

		private static void OnModelChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			XtraReportPreviewModel model = (XtraReportPreviewModel)e.NewValue;
			((DocumentViewer)d).Content = model != null ? new TextBox { IsReadOnly = true, Text = model.Report.ToString(), VerticalScrollBarVisibility = ScrollBarVisibility.Auto } : null;
		}
	}
}
