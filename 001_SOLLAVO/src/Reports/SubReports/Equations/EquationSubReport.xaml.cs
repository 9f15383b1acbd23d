/*
 * Fills in an equation-check subreport just before it prints. The BeforePrint handler reads the
 * job object from a report parameter and the equation data from the first data-source item. It
 * hides the check title, title and equation picture when they have nothing to show, shifting every
 * control below them upward. It then builds the variables table: one symbol column per variable
 * name, plus value rows from the first of four result sources that has entries (Results,
 * Mbr1–3Results, ULS/SER/FINResults, DataResults). Last, it sizes the detail band to end where the
 * table ends.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using SOLLAVO.Properties;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using EquationCheck = SOLLAVO.Reports.SubReports.Equations.EquationJob;

namespace SOLLAVO.Reports.SubReports.Equations
{
    public partial class EquationSubReport : XtraReport
    {

        public EquationSubReport()
        {

            InitializeComponent();

            // Set after InitializeComponent, so this value replaces any CanShrink value the
            // designer code assigns.
            CanShrink = true;
        }

        /// <summary>
        /// Runs on every print pass and edits the designer controls in place: it moves them, adds
        /// cells and rows, and resizes the table and band.
        /// </summary>
        private void EquationSubReport_BeforePrint(object sender, PrintEventArgs e) {
            // The job object gives this handler the title texts, the check number, the utilization
            // labels and the ordered list of variable names that drives the table columns.
            EquationCheck r = Parameters[y.WjTP1NXM67("jVWLAZDYckM")].Value as EquationCheck;
            // Only the first item of the data source is used. It holds the per-variable results
            // that fill the value rows.
            SOLLAVO.Data.RDEquation equation = (SOLLAVO.Data.RDEquation)((System.Collections.IList)DataSource)[0];
            // Each BeginInit is paired with an EndInit at the end of the handler, so all the moves
            // and additions below are applied as one batch of initialization.
            this.BeginInit();
            xrtVariables.BeginInit();
            if (String.IsNullOrEmpty(r.WebSiteHyperLink)) {
                xrlCheckTitle.Visible = false;
                // The gap closed is the label height plus a 25-unit spacing. With the designer
                // sizes that is 63.5 + 25 = 88.5, which moves the title from 113.7708 up to
                // 25.2708.
                float moveHeight = xrlCheckTitle.HeightF + 25;
                xrlTitle.LocationF = new PointF(0, xrlTitle.LocationF.Y - moveHeight);
                xrpbEquation.LocationF = new PointF(0, xrpbEquation.LocationF.Y - moveHeight);
                xrtVariables.LocationF = new PointF(0, xrtVariables.LocationF.Y - moveHeight);
            }
            else {
                xrlCheckTitle.Text = r.WebSiteHyperLink;
            }
            if (String.IsNullOrEmpty(r.Title)) {
                xrlTitle.Visible = false;
                // The same scheme applies one level down: 51 + 25 = 76 is taken off the picture
                // and table positions. The check-title label above is left where it is.
                float moveHeight = xrlTitle.HeightF + 25;
                xrpbEquation.LocationF = new PointF(0, xrpbEquation.LocationF.Y - moveHeight);
                xrtVariables.LocationF = new PointF(0, xrtVariables.LocationF.Y - moveHeight);
            }
            else {
                xrlTitle.Text = r.Title;
            }
            // The equation image is looked up in the resources under a name built from the check
            // number.
            if (r.fIsEquationImage()) {
                xrpbEquation.Image = Resources.ResourceManager.GetObject("Sfs-eq_" + r.CheckNumber) as Image;
                // The width is only rescaled when the resource is found as an image; otherwise the
                // designer width stays. The height is kept and the width follows the image's
                // aspect ratio. For example, a 400×100 image at height 121 gets width 484.
                if (xrpbEquation.Image != null)
                    xrpbEquation.WidthF = xrpbEquation.Image.Width * xrpbEquation.HeightF / xrpbEquation.Image.Height;
            }
            else {
                xrpbEquation.Visible = false;
                // Hiding the picture frees 121 + 25 = 146. If all three items above the table are
                // hidden, the table moves from 333.7708 to 333.7708 − 88.5 − 76 − 146 = 23.2708.
                float moveHeight = xrpbEquation.HeightF + 25;
                xrtVariables.LocationF = new PointF(0, xrtVariables.LocationF.Y - moveHeight);
            }
            // Row 0 of the designer table is the header row. Its only designer cell is the
            // description column, and its width and colour are copied by every value row below.
            XRTableRow headerRow = xrtVariables.Rows[0];
            XRTableCell descriptionCell = xrtVariables.Rows[0].Cells[0];
            // The table is widened by 200 for each variable added, matching the fixed 200 width of
            // each new cell. With three names, 250 becomes 850.
            xrtVariables.WidthF += r.EnVariableNames.Count * 200;
            foreach (string variableName in r.EnVariableNames) {
                XRTableCell formulaCell = new XRTableCell();
                formulaCell.Borders = BorderSide.Top | BorderSide.Bottom;
                formulaCell.BackColor = descriptionCell.BackColor;
                formulaCell.WidthF = 200;
                XRPictureBox pbSymbol = new XRPictureBox();
                pbSymbol.BackColor = Color.FromArgb(241, 242, 243);
                // Each variable's symbol image is looked up in the resources under a name built
                // from the variable name. The picture box is 79 wide inside its 200-wide cell.
                pbSymbol.Image = Resources.ResourceManager.GetObject("Sfs-df_" + variableName) as Image;
                pbSymbol.Sizing = ImageSizeMode.ZoomImage;
                pbSymbol.WidthF = 79;
                formulaCell.Controls.Add(pbSymbol);
                headerRow.Cells.Add(formulaCell);
            }
            // This closes the right edge of the header. When there are no variable names, the last
            // cell is the description cell.
            headerRow.Cells[headerRow.Cells.Count - 1].Borders |= BorderSide.Right;
            //Values
            if (equation.Results != null && equation.Results.Count > 0) {
                if (equation.LoadCases != null) {
                    // With load cases present, rows follow the load-case order and are labelled
                    // with the case name. Cases with no entry in Results get no row.
                    foreach (SOLLAVO.Data.LoadCase loadCase in equation.LoadCases) {
                        XRTableRow valueRow = new XRTableRow() { HeightF = 51 };
                        valueRow.Cells.Add(new XRTableCell() { Text = loadCase.Name, WidthF = descriptionCell.WidthF, TextAlignment = TextAlignment.MiddleLeft, BackColor = descriptionCell.BackColor });
                        for (int i = 0; i < r.EnVariableNames.Count; i++) {
                            if (equation.Results.ContainsKey(loadCase.ID)) {
                                // Results holds one list per load-case ID. Variables.IndexOf turns
                                // the display order into a list position. For example, with
                                // Variables [a, b, c] and names [c, a], the columns read positions
                                // 2 and 0. Each cell takes the width of header cell i + 1 so its
                                // column lines up with the symbol above it.
                                valueRow.Cells.Add(new XRTableCell() { Text = EquationCheck.FormatValue(equation.Results[loadCase.ID][equation.Variables.IndexOf(r.EnVariableNames[i])]), WidthF = xrtVariables.Rows[0].Cells[i + 1].WidthF, TextAlignment = TextAlignment.MiddleRight });
                            }
                        }
                        // A row is added only when its case has results and at least one variable
                        // column exists, so the table never shows a label with no values.
                        if (equation.Results.ContainsKey(loadCase.ID) && r.EnVariableNames.Count > 0) {
                            valueRow.Cells[0].Borders = BorderSide.Left | BorderSide.Right;
                            valueRow.Cells[valueRow.Cells.Count - 1].Borders = BorderSide.Right;
                            xrtVariables.Rows.Add(valueRow);
                        }
                    }
                }
                else {
                    // Without load cases, rows follow the key order of Results and are labelled
                    // with a prefix followed by the numeric ID.
                    foreach (int loadCaseId in equation.Results.Keys) {
                        XRTableRow valueRow = new XRTableRow() { HeightF = 51 };
                        valueRow.Cells.Add(new XRTableCell() { Text = y.WjTP1NXM67("jVWLADWRaTvJ+omOEIU=") + loadCaseId, WidthF = descriptionCell.WidthF, TextAlignment = TextAlignment.MiddleLeft, BackColor = descriptionCell.BackColor });
                        for (int i = 0; i < r.EnVariableNames.Count; i++) {
                            if (equation.Results.ContainsKey(loadCaseId)) {
                                valueRow.Cells.Add(new XRTableCell() { Text = EquationCheck.FormatValue(equation.Results[loadCaseId][equation.Variables.IndexOf(r.EnVariableNames[i])]), WidthF = xrtVariables.Rows[0].Cells[i + 1].WidthF, TextAlignment = TextAlignment.MiddleRight });
                            }
                        }
                        if (equation.Results.ContainsKey(loadCaseId) && r.EnVariableNames.Count > 0) {
                            valueRow.Cells[0].Borders = BorderSide.Left | BorderSide.Right;
                            valueRow.Cells[valueRow.Cells.Count - 1].Borders = BorderSide.Right;
                            xrtVariables.Rows.Add(valueRow);
                        }
                    }
                }
            }
            else if (equation.Mbr1Results != null && equation.Mbr1Results.Count > 0 || equation.Mbr2Results != null && equation.Mbr2Results.Count > 0 ||
                equation.Mbr3Results != null && equation.Mbr3Results.Count > 0) {
                // The Mbr3 row is shown only when it has results and its component label is not
                // empty. The same flag also changes the label of the Mbr1 row.
                bool fDisplayCompositeUtilizationRow = equation.Mbr3Results != null && equation.Mbr3Results.Count > 0 && r.UtilizationCompositeComponent3 != string.Empty;
                double dCompositeUtilization = 0;
                if (equation.Mbr1Results != null && equation.Mbr1Results.Count > 0) {
                    XRTableRow valueRow = new XRTableRow() { HeightF = 51 };
                    // When the Mbr3 row will be shown, the Mbr1 row takes the component-3 label
                    // and the Mbr3 row takes UtilizationTitle. Otherwise the Mbr1 row carries
                    // UtilizationTitle itself.
                    valueRow.Cells.Add(new XRTableCell() { Text = fDisplayCompositeUtilizationRow ? r.UtilizationCompositeComponent3 : r.UtilizationTitle, WidthF = descriptionCell.WidthF, TextAlignment = TextAlignment.MiddleLeft, BackColor = descriptionCell.BackColor });
                    // Each member row that is shown adds its first variable's value to the
                    // composite total. For example, 0.4 + 0.3 + 0.2 gives 0.9.
                    dCompositeUtilization += equation.Mbr1Results[equation.Variables.IndexOf(r.EnVariableNames[0])];
                    for (int i = 0; i < r.EnVariableNames.Count; i++) {
                        valueRow.Cells.Add(new XRTableCell() { Text = EquationCheck.FormatValue(equation.Mbr1Results[equation.Variables.IndexOf(r.EnVariableNames[i])]), WidthF = xrtVariables.Rows[0].Cells[i + 1].WidthF, TextAlignment = TextAlignment.MiddleRight });
                    }
                    valueRow.Cells[0].Borders = BorderSide.Left | BorderSide.Right;
                    valueRow.Cells[valueRow.Cells.Count - 1].Borders = BorderSide.Right;
                    xrtVariables.Rows.Add(valueRow);
                }
                if (equation.Mbr2Results != null && equation.Mbr2Results.Count > 0) {
                    XRTableRow valueRow = new XRTableRow() { HeightF = 51 };
                    valueRow.Cells.Add(new XRTableCell() { Text = r.UtilizationWarpingTitle, WidthF = descriptionCell.WidthF, TextAlignment = TextAlignment.MiddleLeft, BackColor = descriptionCell.BackColor });
                    dCompositeUtilization += equation.Mbr2Results[equation.Variables.IndexOf(r.EnVariableNames[0])];
                    for (int i = 0; i < r.EnVariableNames.Count; i++) {
                        valueRow.Cells.Add(new XRTableCell() { Text = EquationCheck.FormatValue(equation.Mbr2Results[equation.Variables.IndexOf(r.EnVariableNames[i])]), WidthF = xrtVariables.Rows[0].Cells[i + 1].WidthF, TextAlignment = TextAlignment.MiddleRight });
                    }
                    valueRow.Cells[0].Borders = BorderSide.Left | BorderSide.Right;
                    valueRow.Cells[valueRow.Cells.Count - 1].Borders = BorderSide.Right;
                    xrtVariables.Rows.Add(valueRow);
                }
                if (fDisplayCompositeUtilizationRow) {
                    XRTableRow valueRow = new XRTableRow() { HeightF = 51 };
                    valueRow.Cells.Add(new XRTableCell() { Text = r.UtilizationTitle, WidthF = descriptionCell.WidthF, TextAlignment = TextAlignment.MiddleLeft, BackColor = descriptionCell.BackColor });
                    // Mbr3 values only join the total when this row is shown. Results in Mbr3 with
                    // an empty label are neither displayed nor summed.
                    dCompositeUtilization += equation.Mbr3Results[equation.Variables.IndexOf(r.EnVariableNames[0])];
                    for (int i = 0; i < r.EnVariableNames.Count; i++) {
                        valueRow.Cells.Add(new XRTableCell() { Text = EquationCheck.FormatValue(equation.Mbr3Results[equation.Variables.IndexOf(r.EnVariableNames[i])]), WidthF = xrtVariables.Rows[0].Cells[i + 1].WidthF, TextAlignment = TextAlignment.MiddleRight });
                    }
                    valueRow.Cells[0].Borders = BorderSide.Left | BorderSide.Right;
                    valueRow.Cells[valueRow.Cells.Count - 1].Borders = BorderSide.Right;
                    xrtVariables.Rows.Add(valueRow);
                }
                // This test is the job's own method, separate from the local flag above. It
                // decides whether the summed total gets a row of its own.
                if (r.fDisplayCompositeUtilizationRow()) {
                    XRTableRow valueRow = new XRTableRow() { HeightF = 51 };
                    valueRow.Cells.Add(new XRTableCell() { Text = Resources.CompositeUtilization, WidthF = descriptionCell.WidthF, TextAlignment = TextAlignment.MiddleLeft, BackColor = descriptionCell.BackColor });
                    // The total goes under the first variable column. The loop then pads the other
                    // columns with empty cells so the row has as many cells as the header.
                    valueRow.Cells.Add(new XRTableCell() { Text = EquationCheck.FormatValue(dCompositeUtilization), WidthF = xrtVariables.Rows[0].Cells[1].WidthF, TextAlignment = TextAlignment.MiddleRight });
                    for (int i = 1; i < r.EnVariableNames.Count; i++) {
                        valueRow.Cells.Add(new XRTableCell() { Text = string.Empty, WidthF = xrtVariables.Rows[0].Cells[i + 1].WidthF, TextAlignment = TextAlignment.MiddleRight });
                    }
                    valueRow.Cells[0].Borders = BorderSide.Left | BorderSide.Right;
                    valueRow.Cells[valueRow.Cells.Count - 1].Borders = BorderSide.Right;
                    xrtVariables.Rows.Add(valueRow);
                }
            }
            else if (equation.ULSResults != null && equation.ULSResults.Count > 0 || equation.SERResults != null && equation.SERResults.Count > 0 || equation.FINResults != null && equation.FINResults.Count > 0) {
                // The first-variable values of the ULS, SER and FIN rows that are present are
                // summed here for the composite row below.
                double dCompositeUsageULS = 0;
                if (equation.ULSResults != null && equation.ULSResults.Count > 0) {
                    XRTableRow valueRow = new XRTableRow() { HeightF = 51 };
                    // The row labels come from the fixed string helper. Each of the three result
                    // lists gets one row in this fixed order.
                    valueRow.Cells.Add(new XRTableCell() { Text = y.WjTP1NXM67("jVWLABiedD3l1pKfEZ74R1jmAASC1iNqAio="), WidthF = descriptionCell.WidthF, TextAlignment = TextAlignment.MiddleLeft, BackColor = descriptionCell.BackColor });
                    dCompositeUsageULS += equation.ULSResults[equation.Variables.IndexOf(r.EnVariableNames[0])];
                    for (int i = 0; i < r.EnVariableNames.Count; i++) {
                        valueRow.Cells.Add(new XRTableCell() { Text = EquationCheck.FormatValue(equation.ULSResults[equation.Variables.IndexOf(r.EnVariableNames[i])]), WidthF = xrtVariables.Rows[0].Cells[i + 1].WidthF, TextAlignment = TextAlignment.MiddleRight });
                    }
                    valueRow.Cells[0].Borders = BorderSide.Left | BorderSide.Right;
                    valueRow.Cells[valueRow.Cells.Count - 1].Borders = BorderSide.Right;
                    xrtVariables.Rows.Add(valueRow);
                }
                if (equation.SERResults != null && equation.SERResults.Count > 0) {
                    XRTableRow valueRow = new XRTableRow() { HeightF = 51 };
                    valueRow.Cells.Add(new XRTableCell() { Text = y.WjTP1NXM67("jVWLADDs3uj8V6y2lqWkxVJA"), WidthF = descriptionCell.WidthF, TextAlignment = TextAlignment.MiddleLeft, BackColor = descriptionCell.BackColor });
                    dCompositeUsageULS += equation.SERResults[equation.Variables.IndexOf(r.EnVariableNames[0])];
                    for (int i = 0; i < r.EnVariableNames.Count; i++) {
                        valueRow.Cells.Add(new XRTableCell() { Text = EquationCheck.FormatValue(equation.SERResults[equation.Variables.IndexOf(r.EnVariableNames[i])]), WidthF = xrtVariables.Rows[0].Cells[i + 1].WidthF, TextAlignment = TextAlignment.MiddleRight });
                    }
                    valueRow.Cells[0].Borders = BorderSide.Left | BorderSide.Right;
                    valueRow.Cells[valueRow.Cells.Count - 1].Borders = BorderSide.Right;
                    xrtVariables.Rows.Add(valueRow);
                }
                if (equation.FINResults != null && equation.FINResults.Count > 0) {
                    XRTableRow valueRow = new XRTableRow() { HeightF = 51 };
                    valueRow.Cells.Add(new XRTableCell() { Text = y.WjTP1NXM67("jVWLAC2F32Prmq+aMm6JKIl4"), WidthF = descriptionCell.WidthF, TextAlignment = TextAlignment.MiddleLeft, BackColor = descriptionCell.BackColor });
                    dCompositeUsageULS += equation.FINResults[equation.Variables.IndexOf(r.EnVariableNames[0])];
                    for (int i = 0; i < r.EnVariableNames.Count; i++) {
                        valueRow.Cells.Add(new XRTableCell() { Text = EquationCheck.FormatValue(equation.FINResults[equation.Variables.IndexOf(r.EnVariableNames[i])]), WidthF = xrtVariables.Rows[0].Cells[i + 1].WidthF, TextAlignment = TextAlignment.MiddleRight });
                    }
                    valueRow.Cells[0].Borders = BorderSide.Left | BorderSide.Right;
                    valueRow.Cells[valueRow.Cells.Count - 1].Borders = BorderSide.Right;
                    xrtVariables.Rows.Add(valueRow);
                }
                if (r.fDisplayCompositeUtilizationRow()) {
                    XRTableRow valueRow = new XRTableRow() { HeightF = 51 };
                    valueRow.Cells.Add(new XRTableCell() { Text = Resources.CompositeUtilization, WidthF = descriptionCell.WidthF, TextAlignment = TextAlignment.MiddleLeft, BackColor = descriptionCell.BackColor });
                    valueRow.Cells.Add(new XRTableCell() { Text = EquationCheck.FormatValue(dCompositeUsageULS), WidthF = xrtVariables.Rows[0].Cells[1].WidthF, TextAlignment = TextAlignment.MiddleRight });
                    for (int i = 1; i < r.EnVariableNames.Count; i++) {
                        valueRow.Cells.Add(new XRTableCell() { Text = string.Empty, WidthF = xrtVariables.Rows[0].Cells[i + 1].WidthF, TextAlignment = TextAlignment.MiddleRight });
                    }
                    valueRow.Cells[0].Borders = BorderSide.Left | BorderSide.Right;
                    valueRow.Cells[valueRow.Cells.Count - 1].Borders = BorderSide.Right;
                    xrtVariables.Rows.Add(valueRow);
                }
            }
            else if (equation.DataResults != null && equation.DataResults.Count > 0) {
                // DataResults yields a single row with an empty description cell, and this branch
                // adds no composite row.
                XRTableRow valueRow = new XRTableRow() { HeightF = 51 };
                valueRow.Cells.Add(new XRTableCell() { Text = string.Empty, WidthF = descriptionCell.WidthF, TextAlignment = TextAlignment.MiddleLeft, BackColor = descriptionCell.BackColor });
                for (int i = 0; i < r.EnVariableNames.Count; i++) {
                    valueRow.Cells.Add(new XRTableCell() { Text = EquationCheck.FormatValue(equation.DataResults[equation.Variables.IndexOf(r.EnVariableNames[i])]), WidthF = xrtVariables.Rows[0].Cells[i + 1].WidthF, TextAlignment = TextAlignment.MiddleRight });
                }
                valueRow.Cells[0].Borders = BorderSide.Left | BorderSide.Right;
                valueRow.Cells[valueRow.Cells.Count - 1].Borders = BorderSide.Right;
                xrtVariables.Rows.Add(valueRow);
            }
            // Only the last row gets a bottom border, so the table is closed at whichever row was
            // added last. That is the header when no value rows were added.
            foreach (XRTableCell cell in xrtVariables.Rows[xrtVariables.Rows.Count - 1].Cells)
                cell.Borders |= BorderSide.Bottom;
            // AdjustSize recomputes the table's height from the rows just added. The band height
            // below depends on that height.
            xrtVariables.AdjustSize();
            xrtVariables.EndInit();
            // The band is made to end exactly at the bottom of the table, so space freed by hidden
            // controls or unused rows does not print as blank space.
            Detail.HeightF = xrtVariables.LocationF.Y + xrtVariables.HeightF;
            this.EndInit();
        }
    }
}
