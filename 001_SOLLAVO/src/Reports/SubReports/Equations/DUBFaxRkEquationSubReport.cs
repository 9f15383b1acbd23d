/*
 * Fills a fixed report layout, just before printing, with a title, an optional equation image and
 * a two-row table of amounts. The BeforePrint handler reads display options from the
 * dubFaxRkEquation parameter and takes the first item of the data source as a list of RDEquation
 * entries, picking them by ID. If entry 57 exists, its first four results fill four value columns
 * and the FTaxRk31 and FTaxRk32 columns are dropped. Otherwise entries 54, 55 and 56 supply six
 * values. CreateImage puts a localized picture into each header cell.
 */
using DevExpress.XtraReports.UI;
using SOLLAVO.Data;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using DevExpress.XtraPrinting;
using TellaRa.Common.Localization;
using TellaRa.Common.Localization.Windows;

namespace SOLLAVO.Reports.SubReports.Equations
{
    public partial class DUBFaxRkEquationSubReport : XtraReport
    {
        public DUBFaxRkEquationSubReport()
        {
            InitializeComponent();
        }

        private void DUBFaxRkEquationSubReport_BeforePrint(object sender, PrintEventArgs e)
        {
            var currentEquation = this.Parameters["dubFaxRkEquation"].Value as DUBFaxRkEquation;
            // The data source must be a list whose first item is itself a List<RDEquation>, or
            // this cast throws.
            var equationData = (List<RDEquation>)((IList)this.DataSource)[0];

            var dubFaxEq = equationData.Where(x => x.ID == 57).FirstOrDefault();
            var fTaxRkEq = equationData.Where(x => x.ID == 54).FirstOrDefault();
            var fTaxEq = equationData.Where(x => x.ID == 55).FirstOrDefault();
            var fTaxRemoveEq = equationData.Where(x => x.ID == 56).FirstOrDefault();

            table.BeginInit();

            // With no title, the label is hidden and the picture and table move up by its height
            // plus 25. From the designer values that is 63.5 + 25 = 88.5, so the picture moves
            // from Y 113.77 to 25.27.
            if (String.IsNullOrEmpty(currentEquation.CheckTitle))
            {
                this.xrlCheckTitle.Visible = false;
                float f = this.xrlCheckTitle.HeightF + 25;
                this.xrpbEquation.LocationF = new PointF(0, this.xrpbEquation.LocationF.Y - f);
                this.table.LocationF = new PointF(0, this.table.LocationF.Y - f);
            }
            else
                this.xrlCheckTitle.Text = currentEquation.CheckTitle;

            if (currentEquation.ShowEq)
            {
                if (dubFaxEq != null)
                    xrpbEquation.Image = Local.GetObject("xrpbFEquationSubReport_equation") as Image;
                else
                    xrpbEquation.Image = Local.GetObject("xrpbTextBeskattingEquationSubReport_equation") as Image;

                // Keeps the image's aspect ratio at the designed height. For example, a 300x100
                // image at height 121 gets width 363.
                xrpbEquation.WidthF = xrpbEquation.Image.Width * xrpbEquation.HeightF / xrpbEquation.Image.Height;
            }
            else
            {
                xrpbEquation.Visible = false;
                // Sets an absolute Y of 25, replacing any shift made for a missing title above.
                table.TopF = 25;
            }

            CreateImage(xrtcFaxRkHeader, "K09017");
            CreateImage(xrtcFTaxRk1Header, "K09018");
            CreateImage(xrtcFTaxRk2Header, "K09019");
            CreateImage(xrtcFTaxRk31Header, "K09024");
            CreateImage(xrtcFTaxRk32Header, "K09025");
            CreateImage(xrtcFtenskHeader, "K09028");

            if (dubFaxEq != null)
            {
                xrtcFaxRk.Text = Format.Amount(dubFaxEq.DataResults[0]);
                xrtcFTaxRk1.Text = Format.Amount(dubFaxEq.DataResults[1]); 
                xrtcFTaxRk2.Text = Format.Amount(dubFaxEq.DataResults[2]);

                // The ID 57 case has no values for these two columns, so the header and value
                // cells are removed together, keeping both rows aligned.
                xrtrHeaders.Cells.Remove(xrtcFTaxRk31Header);
                xrtrValues.Cells.Remove(xrtcFTaxRk31);
                xrtrHeaders.Cells.Remove(xrtcFTaxRk32Header);
                xrtrValues.Cells.Remove(xrtcFTaxRk32);
                xrtcFtensk.Text = Format.Amount(dubFaxEq.DataResults[3]);
            }
            else
            {
                // FaxRk comes from ID 56. FTaxRk1, FTaxRk2 and Ftensk come from ID 54 at indexes 1
                // to 3. FTaxRk31 and FTaxRk32 come from ID 55 at indexes 1 and 2.
                xrtcFaxRk.Text = Format.Amount(fTaxRemoveEq.DataResults[0]);
                xrtcFTaxRk1.Text = Format.Amount(fTaxRkEq.DataResults[1]);
                xrtcFTaxRk2.Text = Format.Amount(fTaxRkEq.DataResults[2]);
                xrtcFTaxRk31.Text = Format.Amount(fTaxEq.DataResults[1]);
                xrtcFTaxRk32.Text = Format.Amount(fTaxEq.DataResults[2]);
                xrtcFtensk.Text = Format.Amount(fTaxRkEq.DataResults[3]);
            }
            table.AdjustSize();
            table.EndInit();
        }

        /// <summary>
        /// The image is looked up by variable ID under a fixed resource prefix. If the lookup does
        /// not return an Image, the 'as' cast leaves it null.
        /// </summary>
        public void CreateImage(XRTableCell cell, string variableID)
        {
            var xrPicture = new XRPictureBox();
            xrPicture.BackColor = Color.FromArgb(241, 242, 243);
            xrPicture.Image = Local.GetObject("iProSuite.Reports.Sets.K09.Images." + variableID) as Image;
            xrPicture.Sizing = ImageSizeMode.ZoomImage;

            cell.Controls.Add(xrPicture);
        }
    }
}
