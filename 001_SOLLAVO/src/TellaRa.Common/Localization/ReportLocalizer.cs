using System.Collections.Generic;
using System.Runtime.CompilerServices;
using DevExpress.XtraReports.UI;

namespace TellaRa.Common.Localization
{
	public static class ReportLocalizer
	{
		/// <summary>
		/// The text a control had before it was first localized: the default of its key.
		/// </summary>
		private static readonly ConditionalWeakTable<XRControl, string> defaultTexts = new ConditionalWeakTable<XRControl, string>();

		/// <summary>
		/// Gives each named control of the report (bands, labels, table cells, and those of its
		/// subreports, each under its own report) the current language's text for the key
		/// "ReportClassName.ControlName"; a control with no translation gets back the text it had
		/// before it was first localized. A subreport control localizes its report.
		/// </summary>
		public static void Localize(XRControl control)
		{
			XtraReport report = control as XtraReport;
			XRSubreport subreport = control as XRSubreport;
			if (report != null)
				foreach (Band band in report.Bands)
					Localize(report.GetType().Name, band);
			else if (subreport != null && subreport.ReportSource != null)
				Localize(subreport.ReportSource);
		}

		private static void Localize(string className, XRControl control)
		{
			if (control is XRSubreport)
			{
				Localize(control);
				return;
			}
			if (!string.IsNullOrEmpty(control.Name) && !string.IsNullOrEmpty(control.Text))
			{
				string defaultText = defaultTexts.GetValue(control, c => c.Text);
				control.Text = LocalizedString.GetByIDS(className + "." + control.Name, defaultText);
			}
			List<XRControl> children = new List<XRControl>(control.Controls);
			DetailReportBand detailReport = control as DetailReportBand;
			XRTable table = control as XRTable;
			XRTableRow row = control as XRTableRow;
			if (detailReport != null)
				children.AddRange(detailReport.Bands);
			if (table != null)
				children.AddRange(table.Rows);
			if (row != null)
				children.AddRange(row.Cells);
			foreach (XRControl child in children)
				Localize(className, child);
		}
	}
}
