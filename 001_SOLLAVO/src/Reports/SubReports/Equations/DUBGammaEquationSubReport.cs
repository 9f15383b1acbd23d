/*
 * Lays out an equation block just before printing, using the "DUBGammaEquation" parameter and the
 * first item of the DataSource, read as an RDEquation. The equation image is either loaded and
 * scaled, or hidden with the variables table moved up into its space. The table is then widened
 * with one column per variable and given a row for each member result list that is present, plus
 * an "Added Members" total for composite equations. Last, the borders are closed, the table is
 * resized and the Detail band is fitted to end at the table's bottom.
 */
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using SOLLAVO.Data;

namespace SOLLAVO.Reports.SubReports.Equations
{
    public partial class DUBGammaEquationSubReport : XtraReport
    {
        /// <summary>
        /// Runs the designer setup, which also attaches the BeforePrint handler below, and then
        /// turns CanShrink on.
        /// </summary>
        public DUBGammaEquationSubReport()
        {
            InitializeComponent();

            this.CanShrink = true;
        }

        /// <summary>
        /// The parameter value must be a DUBGammaEquation and DataSource an IList with at least one
        /// element, or the first two lines leave a null or throw. Any result rows read
        /// Variables[0], so those need at least one variable.
        /// </summary>
        private void DUBGammaEquationSubReport_BeforePrint(object sender, PrintEventArgs e)
        {
            var reportParameter = Parameters["DUBGammaEquation"].Value as DUBGammaEquation;
            var equation = (RDEquation) ((IList) DataSource)[0];

            // Report and table initialisation are opened here and closed in reverse order at the
            // end, so that the many cell, row and size changes are applied as one batch.
            BeginInit();
            xrtVariables.BeginInit();

            if (reportParameter.IsImageEquation)
            {
                // The resource key is "RDEquations." plus EquationImage. If the resource is
                // missing or is not an Image, the as-cast yields null and the designer image is
                // replaced by nothing.
                xrpbEquation.Image =
                    ResourceLibrary.ResourceManager.GetObject("RDEquations." + reportParameter.EquationImage) as Image;

                // Keeps the designer height of 121 and scales the width to the image's aspect
                // ratio. For example, a 400×100 image gives 400*121/100 = 484.
                if (xrpbEquation.Image != null)
                    xrpbEquation.WidthF = xrpbEquation.Image.Width*xrpbEquation.HeightF/xrpbEquation.Image.Height;
            }
            else
            {
                // hide equation image
                xrpbEquation.Visible = false;
                // With the designer values this is 121 + 25 = 146, so the table moves from Y 170
                // up to Y 24 and fills the gap left by the hidden image.
                var moveOffset = xrpbEquation.HeightF + 25f;
                var newLocation = new PointF(0, xrtVariables.LocationF.Y - moveOffset);
                xrtVariables.LocationF = newLocation;
            }

            // setup variable columns
            var variableRow = xrtVariables.Rows[0];
            // The designer's single shaded cell serves as the label column, and its width and back
            // colour are reused for every label cell added below.
            var labelXRTableCell = xrtVariables.Rows[0].Cells[0];

            // Adds 200 per variable so the new cells do not squeeze the label cell. For example,
            // three variables take the table from 250 to 850.
            xrtVariables.WidthF += reportParameter.Variables.Count*200;
            foreach (var variable in reportParameter.Variables)
            {
                var cell = new XRTableCell
                {
                    Borders = BorderSide.Top | BorderSide.Bottom,
                    BackColor = labelXRTableCell.BackColor,
                    WidthF = 200
                };
                // A 79-wide image of the variable sits inside each 200-wide cell. It is loaded
                // from "RDVariables." plus the variable name and stays empty if the lookup fails.
                var picture = new XRPictureBox
                {
                    BackColor = Color.FromArgb(241, 242, 243),
                    Image = ResourceLibrary.ResourceManager.GetObject("RDVariables." + variable) as Image,
                    Sizing = ImageSizeMode.ZoomImage,
                    WidthF = 79
                };
                cell.Controls.Add(picture);
                variableRow.Cells.Add(cell);
            }

            // Closes the right edge of the header row. With no variables this lands on the label
            // cell itself.
            variableRow.Cells[variableRow.Cells.Count - 1].Borders |= BorderSide.Right;
            // end variable columns

            // setup Mbr result rows
            if ((equation.Mbr1Results!=null && equation.Mbr1Results.Count > 0) ||
                (equation.Mbr2Results!=null && equation.Mbr2Results.Count > 0) ||
                (equation.Mbr3Results!=null && equation.Mbr3Results.Count > 0))
            {
                // True only when Mbr3 results exist and I_New_MemberLabel is non-empty. It decides
                // both whether the Mbr3 row is shown and which label the Mbr1 row gets.
                var showExistingExisting = equation.Mbr3Results!=null && equation.Mbr3Results.Count > 0 &&
                                           reportParameter.I_New_MemberLabel != string.Empty;
                // Sums the first variable's value from each member row that is added, and is read
                // only by the composite row.
                double addMemberTotal = 0;

                if (equation.Mbr1Results!=null && equation.Mbr1Results.Count > 0)
                {
                    var equationMemberRow = new XRTableRow
                    {
                        HeightF = 51,
                    };
                    equationMemberRow.Cells.Add(new XRTableCell
                    {
                        Text = showExistingExisting ? reportParameter.I_New_MemberLabel : reportParameter.ExistingMemberLabel,
                        WidthF = labelXRTableCell.WidthF,
                        TextAlignment = TextAlignment.MiddleLeft,
                        BackColor = labelXRTableCell.BackColor,
                    });

                    // IndexOf maps each parameter variable to its position in the equation's own
                    // Variables list. If the parameter lists [X2, X1] and the equation lists [X1,
                    // X2], the first data column reads index 1.
                    addMemberTotal += equation.Mbr1Results[equation.Variables.IndexOf(reportParameter.Variables[0])];
                    for (var i = 0; i < reportParameter.Variables.Count; i++)
                    {
                        // A result of exactly zero is printed as "- / -" and any other value goes
                        // through FormatDoubleValue. Widths are copied from header cell i+1 so the
                        // values line up under their variable images.
                        equationMemberRow.Cells.Add(new XRTableCell
                        {
                            Text = equation.Mbr1Results[equation.Variables.IndexOf(reportParameter.Variables[i])] == 0 ? "- / -" : DUBGammaEquation.FormatDoubleValue(equation.Mbr1Results[equation.Variables.IndexOf(reportParameter.Variables[i])]),
                            WidthF = xrtVariables.Rows[0].Cells[i+1].WidthF,
                            TextAlignment = TextAlignment.MiddleRight
                        });
                    }

                    // Only the label cell gets left and right borders, and the last cell a right
                    // border. The cells between them stay borderless.
                    equationMemberRow.Cells[0].Borders = BorderSide.Left | BorderSide.Right;
                    equationMemberRow.Cells[equationMemberRow.Cells.Count - 1].Borders = BorderSide.Right;
                    xrtVariables.Rows.Add(equationMemberRow);
                }

                // The Mbr2 row is always labelled with NewMemberLabel, whatever
                // showExistingExisting is.
                if (equation.Mbr2Results!=null && equation.Mbr2Results.Count > 0)
                {
                    var equationMemberRow2 = new XRTableRow
                    {
                        HeightF = 51
                    };
                    equationMemberRow2.Cells.Add(new XRTableCell
                    {
                        Text = reportParameter.NewMemberLabel,
                        WidthF = labelXRTableCell.WidthF,
                        TextAlignment = TextAlignment.MiddleLeft,
                        BackColor = labelXRTableCell.BackColor,
                    });

                    addMemberTotal += equation.Mbr2Results[equation.Variables.IndexOf(reportParameter.Variables[0])];
                    for (var i = 0; i < reportParameter.Variables.Count; i++)
                    {
                        equationMemberRow2.Cells.Add(new XRTableCell
                        {
                            Text = equation.Mbr2Results[equation.Variables.IndexOf(reportParameter.Variables[i])] == 0 ? "- / -" : DUBGammaEquation.FormatDoubleValue(equation.Mbr2Results[equation.Variables.IndexOf(reportParameter.Variables[i])]),
                            WidthF = xrtVariables.Rows[0].Cells[i+1].WidthF,
                            TextAlignment = TextAlignment.MiddleRight
                        });
                    }
                    equationMemberRow2.Cells[0].Borders = BorderSide.Left | BorderSide.Right;
                    equationMemberRow2.Cells[equationMemberRow2.Cells.Count - 1].Borders = BorderSide.Right;
                    xrtVariables.Rows.Add(equationMemberRow2);
                }

                // When Mbr3 results exist but I_New_MemberLabel is empty, this row is skipped and
                // its values are left out of addMemberTotal.
                if (showExistingExisting)
                {
                    var equationMemberRow3 = new XRTableRow
                    {
                        HeightF = 51
                    };
                    equationMemberRow3.Cells.Add(new XRTableCell
                    {
                        Text = reportParameter.ExistingMemberLabel,
                        WidthF = labelXRTableCell.WidthF,
                        TextAlignment = TextAlignment.MiddleLeft,
                        BackColor = labelXRTableCell.BackColor,
                    });

                    addMemberTotal += equation.Mbr3Results[equation.Variables.IndexOf(reportParameter.Variables[0])];
                    for (var i = 0; i < reportParameter.Variables.Count; i++)
                    {
                        equationMemberRow3.Cells.Add(new XRTableCell
                        {
                            Text = equation.Mbr3Results[equation.Variables.IndexOf(reportParameter.Variables[i])] == 0 ? "- / -" : DUBGammaEquation.FormatDoubleValue(equation.Mbr3Results[equation.Variables.IndexOf(reportParameter.Variables[i])]),
                            WidthF = xrtVariables.Rows[0].Cells[i+1].WidthF,
                            TextAlignment = TextAlignment.MiddleRight
                        });
                    }
                    equationMemberRow3.Cells[0].Borders = BorderSide.Left | BorderSide.Right;
                    equationMemberRow3.Cells[equationMemberRow3.Cells.Count - 1].Borders = BorderSide.Right;
                    xrtVariables.Rows.Add(equationMemberRow3);
                }

                // This row is reachable only inside the block above, so a composite equation
                // without any member results gets no total row.
                if (reportParameter.IsCompositeEquation)
                {
                    var equationMemberRow4 = new XRTableRow
                    {
                        HeightF = 51
                    };
                    equationMemberRow4.Cells.Add(new XRTableCell
                    {
                        Text = "Added Members",
                        WidthF = labelXRTableCell.WidthF,
                        TextAlignment = TextAlignment.MiddleLeft,
                        BackColor = labelXRTableCell.BackColor,
                    });
                    // Only the first variable column shows the total. For example, first-variable
                    // values of 2.5 (Mbr1) and 1.5 (Mbr2) print as FormatDoubleValue(4.0).
                    equationMemberRow4.Cells.Add(new XRTableCell
                    {
                        Text = DUBGammaEquation.FormatDoubleValue(addMemberTotal),
                        WidthF = xrtVariables.Rows[0].Cells[1].WidthF,
                        TextAlignment = TextAlignment.MiddleRight,
                    });
                    // Starts at 1 because the first variable column is already filled with the
                    // total. The empty cells keep this row's widths matching the header.
                    for (var i = 1; i < reportParameter.Variables.Count; i++)
                    {
                        // write equation only for X1 variable + empty cells to match width  
                        equationMemberRow4.Cells.Add(new XRTableCell
                        {
                            Text = string.Empty,
                            WidthF = xrtVariables.Rows[0].Cells[i+1].WidthF,
                            TextAlignment = TextAlignment.MiddleRight
                        });
                    }
                    equationMemberRow4.Cells[0].Borders = BorderSide.Left | BorderSide.Right;
                    equationMemberRow4.Cells[equationMemberRow4.Cells.Count - 1].Borders = BorderSide.Right;
                    xrtVariables.Rows.Add(equationMemberRow4);
                }
            }
            // end Mbr result rows

            // close bottom border of last row
            foreach (XRTableCell cell in xrtVariables.Rows[xrtVariables.Rows.Count - 1].Cells)
                cell.Borders |= BorderSide.Bottom;

            // Resizes the table to its added rows before Detail is sized from it. For example, a
            // table at Y 170 with four 51-high rows sets Detail to 170 + 204 = 374.
            xrtVariables.AdjustSize();
            xrtVariables.EndInit();
            Detail.HeightF = xrtVariables.LocationF.Y + xrtVariables.HeightF;
            EndInit();
        }
    }
}
