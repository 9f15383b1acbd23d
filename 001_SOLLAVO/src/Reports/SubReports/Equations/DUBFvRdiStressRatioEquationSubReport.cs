/*
 * Prepares an equation subreport just before it prints. BeforePrint reads the owning DUBFvEquation
 * and a load-type code from report parameters, and the first RDEquation from the data source. It
 * then picks the equation picture, appends four symbol header columns and one result row per load
 * case to the designer's one-cell table, and sizes the Detail band to end at the table's bottom.
 * Load-type 0, 1 or any other value selects one of three image sets; the diagonal symbol is the
 * same for all three.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using SOLLAVO.Data;
using System.Drawing.Printing;

namespace SOLLAVO.Reports.SubReports.Equations
{
    public partial class DUBFvRdiStressRatioEquationSubReport : DevExpress.XtraReports.UI.XtraReport
    {
        public DUBFvRdiStressRatioEquationSubReport()
        {
            InitializeComponent();

            // Lets the report drop unused vertical space, which matters when the picture is hidden
            // or few rows are added.
            this.CanShrink = true;
        }

        /// <summary>
        /// Needs SubreportOwner to hold a DUBFvEquation, ACDesignLoadType to hold a boxed int, and
        /// DataSource to be a non-empty IList whose first item is an RDEquation; otherwise a cast
        /// or dereference throws.
        /// </summary>
        private void DUBFvRdiStressRatioEquationSubReport_BeforePrint(object sender, PrintEventArgs e)
        {
            DUBFvEquation equation = this.Parameters["SubreportOwner"].Value as DUBFvEquation;
            int ACDesignLoadType = (int)this.Parameters["ACDesignLoadType"].Value;
            RDEquation rdequation = (RDEquation)((System.Collections.IList)base.DataSource)[0];
            // The matching EndInit calls come last, after every cell and size change.
            this.BeginInit();
            xrtVariables.BeginInit();
            if (equation.ShowAsPicture)
            {
                if (ACDesignLoadType == 0)
                {
                    this.xrpbEquation.Image = Properties.Resources.DUBF_stress_ratio_AC;
                }
                else if (ACDesignLoadType == 1)
                {
                    this.xrpbEquation.Image = Properties.Resources.DUBF_stress_ratio_outriggerbelt;
                }
                else
                {
                    this.xrpbEquation.Image = Properties.Resources.DUBF_stress_ratio__N_;
                }

                // Keeps the picture's aspect ratio at the designed height: a 400 x 100 pixel image
                // at HeightF 121 gets WidthF 400 * 121 / 100 = 484.
                if (this.xrpbEquation.Image != null)
                    this.xrpbEquation.WidthF = this.xrpbEquation.Image.Width * xrpbEquation.HeightF / this.xrpbEquation.Image.Height;
            }
            else
            {
                this.xrpbEquation.Visible = false;
                // Without a picture the table moves up by the picture height plus a 25-unit gap:
                // with the designer values, Y 170.0001 becomes 170.0001 - (121 + 25) = 24.0001.
                this.xrtVariables.LocationF = new System.Drawing.PointF(0f, this.xrtVariables.LocationF.Y - (this.xrpbEquation.HeightF + 25));
            }
              
            XRTableRow rowHeader = xrtVariables.Rows[0];
            XRTableCell firstCell = xrtVariables.Rows[0].Cells[0];
            // Adds 200 units per variable of the owning equation, the width each appended header
            // cell gets.
            xrtVariables.WidthF += (equation.Variables.Count * 200);

            // Each header cell holds only a zoomed 79-unit symbol picture on the first cell's
            // shading, with top and bottom borders so the cells form one band.
            var cell = new DevExpress.XtraReports.UI.XRTableCell();
            cell.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            cell.BackColor = firstCell.BackColor;
            cell.WidthF = 200;
            DevExpress.XtraReports.UI.XRPictureBox picb = new XRPictureBox();
            picb.BackColor = System.Drawing.Color.FromArgb(241, 242, 243);
            if (ACDesignLoadType == 0)
            {
                picb.Image = Properties.Resources.DUBF_FR_max_AC;
            }
            else if (ACDesignLoadType == 1)
            {
                picb.Image = Properties.Resources.DUBF_FR_max_outrigger;
            }
            else
            {
                picb.Image = Properties.Resources.DUBF_FR_max_N_;
            }
            picb.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            picb.WidthF = 79;
            cell.Controls.Add(picb);
            rowHeader.Cells.Add(cell);

            cell = new DevExpress.XtraReports.UI.XRTableCell();
            cell.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            cell.BackColor = firstCell.BackColor;
            cell.WidthF = 200;
            picb = new XRPictureBox();
            picb.BackColor = System.Drawing.Color.FromArgb(241, 242, 243);
            if (ACDesignLoadType == 0)
            {
                picb.Image = Properties.Resources.DUBF_FR_perim_AC;
            }
            else if (ACDesignLoadType == 1)
            {
                picb.Image = Properties.Resources.DUBF_FR_perim_outrigger;
            }
            else
            {
                picb.Image = Properties.Resources.DUBF_FR_perim_N_;
            }
            picb.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            picb.WidthF = 79;
            cell.Controls.Add(picb);
            rowHeader.Cells.Add(cell);

            cell = new DevExpress.XtraReports.UI.XRTableCell();
            cell.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            cell.BackColor = firstCell.BackColor;
            cell.WidthF = 200;
            picb = new XRPictureBox();
            picb.BackColor = System.Drawing.Color.FromArgb(241, 242, 243);
            picb.Image = Properties.Resources.DUBF_FR_diag;
            picb.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            picb.WidthF = 79;
            cell.Controls.Add(picb);
            rowHeader.Cells.Add(cell);
            
            cell = new DevExpress.XtraReports.UI.XRTableCell();
            cell.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            cell.BackColor = firstCell.BackColor;
            cell.WidthF = 200;
            picb = new XRPictureBox();
            picb.BackColor = System.Drawing.Color.FromArgb(241, 242, 243);
            if (ACDesignLoadType == 0)
            {
                picb.Image = Properties.Resources.DUBF_combined_result_AC;
            }
            else if (ACDesignLoadType == 1)
            {
                picb.Image = Properties.Resources.DUBF_combined_result_outrigger;
            }
            else
            {
                picb.Image = Properties.Resources.DUBF_combined_result_N_;
            }
            picb.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            picb.WidthF = 79;
            cell.Controls.Add(picb);
            rowHeader.Cells.Add(cell);
            // Only the last header column gets a right border, which closes the table's right
            // edge.
            rowHeader.Cells[rowHeader.Cells.Count - 1].Borders |= DevExpress.XtraPrinting.BorderSide.Right;

            // With no results the header stays the last row and receives the bottom border below.
            if (rdequation.Results != null && rdequation.Results.Count > 0)
            {
                foreach (var lc in rdequation.LoadCases)
                {
                    var row = new XRTableRow() { HeightF = 51f };
                    row.Cells.Add(new XRTableCell() { Text = lc.Name, WidthF = firstCell.WidthF, TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft, BackColor = firstCell.BackColor });
                    for (int i = 0; i < equation.Variables.Count; i++)
                    {
                        if (rdequation.Results.ContainsKey(lc.ID))
                        {
                            // The value is found by the variable's position in the RDEquation's
                            // own variable list, so the two lists may order variables differently;
                            // the width copies header column i + 1 so values sit under their
                            // symbols.
                            row.Cells.Add(new XRTableCell() { Text = DUBFvEquation.FormatResult(rdequation.Results[lc.ID][rdequation.Variables.IndexOf(equation.Variables[i])]), WidthF = xrtVariables.Rows[0].Cells[i + 1].WidthF, TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight });
                            row.Cells[0].Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
                            row.Cells[row.Cells.Count - 1].Borders = DevExpress.XtraPrinting.BorderSide.Right;
                        }
                    }
                    // A load case with no entry in Results has only its name cell, so it is
                    // skipped rather than printed empty.
                    if (row.Cells.Count > 1)
                        xrtVariables.Rows.Add(row);
                }
            }

            // Closes the table with a bottom border on every cell of whichever row ended up last.
            foreach (XRTableCell cell2 in xrtVariables.Rows[xrtVariables.Rows.Count - 1].Cells)
            {
                cell2.Borders |= DevExpress.XtraPrinting.BorderSide.Bottom;
            }

            xrtVariables.AdjustSize();
            xrtVariables.EndInit();

            // Ends the band exactly at the table's bottom, leaving no gap beneath the results.
            this.Detail.HeightF = xrtVariables.LocationF.Y + xrtVariables.HeightF;

            this.EndInit();
        }
        #region Desiner part
        /// <summary>
        /// Disposes the designer's component container, if one was created, before the base report
        /// cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

    }
}
