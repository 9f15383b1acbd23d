/*
 * Builds and shows a plain printable report of a roof insulation fixing result. SOLLAVOPrint draws
 * the 3-D picture and passes it, with the solution, to CreateRoofInsulationFixingReport. It then
 * shows the report in a modal preview owned by the given window. The report is one header band of
 * labels: the fixing's name, five localized summary lines, one line per row of screws, and then
 * the picture when there is one.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DevExpress.XtraReports.UI;
using SOLLAVO.Controls;
using SOLLAVO.Data;
using SOLLAVO.Windows;
using TellaRa.Common.Localization;

namespace SOLLAVO
{
	public static class UtilityMethods
	{
		/// <summary>
		/// Shows the print of a roof insulation fixing's solution, with its 3-D picture, in the
		/// print preview; without a solution (an input error) there is nothing to print.
		/// </summary>
		public static void SOLLAVOPrint(System.Windows.Window owner, RIFResult solution)
		{
			// A null solution returns before any window is created.
			if (solution == null)
				return;
			PrintPreviewWindow preview = new PrintPreviewWindow();
			preview.Owner = owner;
			preview.AddReport(CreateRoofInsulationFixingReport(solution, RoofInsulationFixingControl.DrawRoofInsulationFixing(solution.RoofInsulationFixing, "Ful3d")));
			// ShowDialog blocks until the user closes the preview.
			preview.ShowDialog();
		}

		/// <summary>
		/// The print of a roof insulation fixing's solution: the roof, its build-up and loads, the
		/// screw, a line per row of screws as the screen's detailed results give them, and the
		/// picture; its document made, as the preview shows it.
		/// </summary>
		public static XtraReport CreateRoofInsulationFixingReport(RIFResult solution, Image picture)
		{
			RoofInsulationFixing rif = solution.RoofInsulationFixing;
			RIFFixingConfigResults config = solution.CurrentFixingConfig;
			// The order of the lines is fixed: name, roof, insulation, counter batten, loads,
			// screw. The report adds one label per line in this order.
			List<string> lines = new List<string>
			{
				rif.Name,
				Line("RIFPrint_Roof", "Roof: {0}, pitch {1}, rafter length {2}, rafter spacing {3}", rif.RoofType, rif.RoofPitch, rif.RafterLength, rif.RafterSpacing),
				Line("RIFPrint_Insulation", "Insulation: {0} {1}, {2}", rif.Insulation.InsulationType, rif.Insulation.Depth, rif.Insulation.Name),
				Line("RIFPrint_CounterBatten", "Counter batten: {0} {1} x {2}, length {3}", rif.CounterBatten.Grade, rif.CounterBatten.Width, rif.CounterBatten.Depth, rif.CounterBatten.Length),
				Line("RIFPrint_Loads", "Loads: dead {0}, wind {1}, snow {2}", rif.Loads.Dead, rif.Loads.Wind, rif.Loads.Snow),
				Line("RIFPrint_Screw", "Screw: {0}, fixing configuration {1}, {2}", solution.Screw.Description, config.FixingConfig, solution.DesignResult)
			};
			List<RoofInsulationFixingControlModel.NamedScrewResults> rows = new List<RoofInsulationFixingControlModel.NamedScrewResults>();
			rows.Add(new RoofInsulationFixingControlModel.NamedScrewResults(LocalizedString.GetByIDS("1_Normal"), config.NormalScrewsResults, config.FixingConfig, string.Empty));
			// Configuration A prints four rows: normal, then uplift for zones 1, 2 and 3. Any
			// other configuration prints normal plus one uplift row, or only the normal row when
			// positional screws are disabled.
			if (config.FixingConfig == RIFFixingConfig.A)
			{
				rows.Add(new RoofInsulationFixingControlModel.NamedScrewResults(LocalizedString.GetByIDS("11_Zone_1_Uplift"), config.Zone1UpliftScrewsResults, config.FixingConfig, string.Empty));
				rows.Add(new RoofInsulationFixingControlModel.NamedScrewResults(LocalizedString.GetByIDS("21_Zone_2_Uplift"), config.Zone2UpliftScrewsResults, config.FixingConfig, string.Empty));
				rows.Add(new RoofInsulationFixingControlModel.NamedScrewResults(LocalizedString.GetByIDS("01_Zone_3_Uplift"), config.Zone3UpliftScrewsResults, config.FixingConfig, string.Empty));
			}
			else if (!rif.DisablePositionalScrews)
				rows.Add(new RoofInsulationFixingControlModel.NamedScrewResults(LocalizedString.GetByIDS("02_Uplift"), config.UpliftScrewsResults, config.FixingConfig, LocalizedString.GetByIDS("18_Detached_From_Roofing")));
			// Each row becomes one line of six fields joined by " | ": title, screws per counter
			// batten, spacing, end spacing, density and notes. A null field is joined as an empty
			// string.
			lines.AddRange(rows.Select(r => string.Join(" | ", r.Title, r.NbOfScrewsPerCounterBatten, r.ScrewsSpacing, r.EndSpacing_S, r.ScrewsDensity, r.Notes)));

			XtraReport report = new XtraReport();
			ReportHeaderBand header = new ReportHeaderBand();
			foreach (string line in lines)
				header.Controls.Add(new XRLabel { Text = line });
			// Without a picture, the report holds only the text labels.
			if (picture != null)
				header.Controls.Add(new XRPictureBox { Image = picture });
			report.Bands.Add(header);
			// The document is built here, so the returned report is ready for the preview's model.
			report.CreateDocument(true);
			return report;
		}

		private static string Line(string ids, string defaultText, params object[] args)
		{
			return LocalizedString.GetByIDS(ids, defaultText, args);
		}
	}
}
