using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using SOLLAVO.Data;

namespace SOLLAVO.Reports.SubReports.Equations {
    /// <summary>
    /// An equation of the doubled-up beam's shear resistance of the screws (F_v): its variables,
    /// and whether its picture is shown. The design resistance (DUBFvRdiEquation) also gets the
    /// names of its tension and steel cases.
    /// </summary>
    public class DUBFvEquation : EquationJob {

        public DUBFvEquation(string id, string[] variableIds)
            : base(id, variableIds) {
            ShowAsPicture = true;
        }

        public DUBFvEquation(string id)
            : this(id, new string[0]) {
        }

        public bool ShowAsPicture { get; set; }

        public IList<string> Variables {
            get { return EnVariableNames; }
        }

        public string Tension { get; set; }

        public string Steel { get; set; }

        public static string FormatResult(double value) {
            return FormatValue(value);
        }
    }

    /// <summary>
    /// The characteristic withdrawal capacities of the screw (results 54 to 57), printed by
    /// DUBFaxRkEquationSubReport under the check's title.
    /// </summary>
    public class DUBFaxRkEquation : EquationJob {

        public DUBFaxRkEquation(string id)
            : base(id, new string[0]) {
            ShowEq = true;
        }

        public string CheckTitle {
            get { return WebSiteHyperLink; }
            set { WebSiteHyperLink = value; }
        }

        /// <summary>
        /// Whether the equation's picture is shown above the values.
        /// </summary>
        public bool ShowEq { get; set; }

        public override IEnumerable<XRSubreport> GetSubreports(Check check, List<RDEquation> eqs) {
            List<RDEquation> faxRk = eqs.Where(x => x.ID >= 54 && x.ID <= 57).ToList();
            if (faxRk.Count == 0)
                return null;
            XRSubreport subreport = new XRSubreport() { ReportSource = new DUBFaxRkEquationSubReport() { DataSource = new List<List<RDEquation>>() { faxRk } } };
            subreport.ReportSource.Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter() { Name = "dubFaxRkEquation", Value = this, Visible = false });
            return new XRSubreport[] { subreport };
        }
    }

    /// <summary>
    /// An equation printed per member (existing, new, third) with the sum over the added members,
    /// by DUBGammaEquationSubReport. Its members are EquationJob's under the names that subreport
    /// reads.
    /// </summary>
    public class DUBGammaEquation : EquationJob {

        public DUBGammaEquation(string id, string[] variableIds)
            : base(id, variableIds) {
        }

        public bool IsImageEquation {
            get { return fIsEquationImage(); }
        }

        public string EquationImage {
            get { return CheckNumber; }
        }

        public IList<string> Variables {
            get { return EnVariableNames; }
        }

        public string ExistingMemberLabel {
            get { return UtilizationTitle; }
        }

        public string NewMemberLabel {
            get { return UtilizationWarpingTitle; }
        }

        public string I_New_MemberLabel {
            get { return UtilizationCompositeComponent3; }
        }

        public bool IsCompositeEquation {
            get { return fDisplayCompositeUtilizationRow(); }
        }

        public static string FormatDoubleValue(double value) {
            return FormatValue(value);
        }

        public override IEnumerable<XRSubreport> GetSubreports(Check check, List<RDEquation> equations) {
            List<XRSubreport> subreports = new List<XRSubreport>();
            foreach (RDEquation equation in equations.Where(eq => eq.ID.ToString() == CheckNumber)) {
                XRSubreport subreport = new XRSubreport() { ReportSource = new DUBGammaEquationSubReport() { DataSource = new List<RDEquation>() { equation } } };
                subreport.ReportSource.Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter() { Name = "DUBGammaEquation", Value = this, Visible = false });
                subreports.Add(subreport);
            }
            return subreports.Count > 0 ? subreports : null;
        }
    }

    /// <summary>
    /// A group of shear-resistance equations in its plainest form: the owner's title, then a row
    /// per equation and load case (or one row of its values) with the values formatted as the
    /// owner formats them. The owner (a DUBFvEquation) comes in the named parameter, the group as
    /// the first item of the data source.
    /// </summary>
    public abstract class DUBFvEquationGroupSubReport : XtraReport {
        private readonly string ownerParameter;
        private readonly DetailBand Detail = new DetailBand() { Name = "Detail", Dpi = 254F, HeightF = 127F };
        private readonly XRLabel xrlCheckTitle = new XRLabel() { Name = "xrlCheckTitle", Dpi = 254F, SizeF = new SizeF(1910F, 63.5F), Font = new Font("Arial", 9F, FontStyle.Bold) };
        private readonly XRTable xrtValues = new XRTable() { Name = "xrtValues", Dpi = 254F, LocationFloat = new DevExpress.Utils.PointFloat(0F, 88.5F), SizeF = new SizeF(1910F, 0F), Borders = BorderSide.All };

        protected DUBFvEquationGroupSubReport(string ownerParameter) {
            this.ownerParameter = ownerParameter;
            Detail.Controls.AddRange(new XRControl[] { xrlCheckTitle, xrtValues });
            Bands.AddRange(new Band[] { new TopMarginBand() { Name = "TopMargin", HeightF = 0F }, Detail, new BottomMarginBand() { Name = "BottomMargin", HeightF = 0F } });
            Dpi = 254F;
            Margins = new Margins(0, 0, 0, 0);
            PaperKind = PaperKind.A4;
            ReportUnit = ReportUnit.TenthsOfAMillimeter;
            BeforePrint += DUBFvEquationGroupSubReport_BeforePrint;
        }

        private void DUBFvEquationGroupSubReport_BeforePrint(object sender, PrintEventArgs e) {
            DUBFvEquation owner = Parameters[ownerParameter].Value as DUBFvEquation;
            List<RDEquation> group = (List<RDEquation>)((IList)DataSource)[0];
            xrlCheckTitle.Text = owner != null ? owner.WebSiteHyperLink : string.Empty;
            xrtValues.Rows.Clear();
            foreach (RDEquation equation in group) {
                if (equation.Results != null)
                    foreach (KeyValuePair<int, IList<double>> loadCase in equation.Results)
                        AddRow(equation.ID + " / " + loadCase.Key, loadCase.Value);
                else if (equation.DataResults != null)
                    AddRow(equation.ID.ToString(), equation.DataResults);
            }
            xrtValues.AdjustSize();
            Detail.HeightF = xrtValues.TopF + xrtValues.HeightF;
        }

        private void AddRow(string caption, IEnumerable<double> values) {
            XRTableRow row = new XRTableRow() { HeightF = 51F };
            row.Cells.Add(new XRTableCell() { Text = caption, BackColor = Color.FromArgb(241, 242, 243) });
            foreach (double value in values)
                row.Cells.Add(new XRTableCell() { Text = DUBFvEquation.FormatResult(value), TextAlignment = TextAlignment.MiddleRight });
            xrtValues.Rows.Add(row);
        }
    }

    /// <summary>
    /// The characteristic shear resistances (58 to 63) of DUBFvRkiEquation.
    /// </summary>
    public class DUBFvRkiEquationSubReport : DUBFvEquationGroupSubReport {
        public DUBFvRkiEquationSubReport()
            : base("SubreportOwner") {
        }
    }

    /// <summary>
    /// The design shear resistances (65/69, 66/70, 67/71) of DUBFvRdiEquation.
    /// </summary>
    public class DUBFvRdiEquationSubReport : DUBFvEquationGroupSubReport {
        public DUBFvRdiEquationSubReport()
            : base(y.apc(65088066)) {
        }
    }
}
