/*
 * Shows an XtraReport in a localized preview window: the constructor builds and localizes the
 * window, and AddReport hands the report to its viewer.
 */
using DevExpress.Xpf.Printing;
using DevExpress.XtraReports.UI;
using TellaRa.Common.Localization;

namespace SOLLAVO.Windows
{
	#region Print Preview Window

	/// <summary>
	/// Interaction logic for PrintPreviewWindow.xaml
	/// </summary>
	public sealed partial class PrintPreviewWindow : TellaRa.Common.Windows.Window
	{
		public PrintPreviewWindow()
		{
			InitializeComponent();
			// Runs after InitializeComponent, since it walks the named elements the XAML has just
			// created.
			WindowLocalizer.Localize(this);
		}

		public void AddReport(XtraReport report)
		{
			// Each call sets a new model, so the viewer shows only the last report given.
			_pdfViewer.Model = new XtraReportPreviewModel(report);
		}
	}

	#endregion
}
