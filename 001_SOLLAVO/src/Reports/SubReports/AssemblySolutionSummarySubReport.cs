/*
 * Fills a solution summary table for one AssemblyReportData row, showing up to three result sets
 * side by side. The report-level BeforePrint runs first: it removes the cells of result sets the
 * row does not have and moves the right-edge borders onto the last column that remains. Each
 * remaining cell's BeforePrint then reads the same current row and writes the set name, the screw
 * description or the screw count for its fixed index 0, 1 or 2. Those cell handlers index
 * ResultSets without a bound check, so they depend on the removal step having dropped the cells
 * for absent sets.
 */
using System;
using DevExpress.XtraReports.UI;
using System.Drawing.Printing;
using SOLLAVO.Data;

namespace SOLLAVO.Reports.SubReports {
	public partial class AssemblySolutionSummarySubReport : XtraReport {
        public AssemblySolutionSummarySubReport() {
            InitializeComponent();
        }

        #region Events

        /// <summary>
        /// The three checks cascade rather than exclude each other. With one result set, the first
        /// block drops column 3 and the second drops column 2 and hides the header row. With no
        /// result sets, all three blocks run and only the label column is left.
        /// </summary>
        private void AssemblySolutionSummarySubReport_BeforePrint(object sender, PrintEventArgs e)
        {
            AssemblyReportData data = GetCurrentRow() as AssemblyReportData;
            BeginInit();

            #region Remove Solution Set cells if no data
            if (data.ResultSets.Count < 3) {
                xrtrSolutionSummaryResultSetHeader.Cells.Remove(xrtcSolutionSummaryResultSet3Header);
                xrtrScrewModel.Cells.Remove(xrtcSolutionSummaryResultSet3ScrewModel);
                xrtrNumberOfScrews.Cells.Remove(xrtcSolutionSummaryResultSet3NumberOfScrews);

                // The removed column 3 cells still hold their borders (Right|Bottom, Right,
                // Right|Bottom), so copying them makes column 2 close the table's right edge.
                xrtcSolutionSummaryResultSet2Header.Borders = xrtcSolutionSummaryResultSet3Header.Borders;
                xrtcSolutionSummaryResultSet2ScrewModel.Borders = xrtcSolutionSummaryResultSet3ScrewModel.Borders;
                xrtcSolutionSummaryResultSet2NumberOfScrews.Borders = xrtcSolutionSummaryResultSet3NumberOfScrews.Borders;
            }

            if (data.ResultSets.Count < 2) {
                // The set-name row is hidden as a whole instead of losing cells, so with a single
                // set no name header is shown at all.
                xrtrSolutionSummaryResultSetHeader.Visible = false;
                xrtrScrewModel.Cells.Remove(xrtcSolutionSummaryResultSet2ScrewModel);
                xrtrNumberOfScrews.Cells.Remove(xrtcSolutionSummaryResultSet2NumberOfScrews);
                
                // This repeats the border copy onto column 1, using the same detached column 3
                // cells, so column 1 becomes the right edge.
                xrtcSolutionSummaryResultSet1Header.Borders = xrtcSolutionSummaryResultSet3Header.Borders;
                xrtcSolutionSummaryResultSet1ScrewModel.Borders = xrtcSolutionSummaryResultSet3ScrewModel.Borders;
                xrtcSolutionSummaryResultSet1NumberOfScrews.Borders = xrtcSolutionSummaryResultSet3NumberOfScrews.Borders;
            }

            if (data.ResultSets.Count < 1) {
                xrtrScrewModel.Cells.Remove(xrtcSolutionSummaryResultSet1ScrewModel);
                xrtrNumberOfScrews.Cells.Remove(xrtcSolutionSummaryResultSet1NumberOfScrews);
            }
            #endregion
            
            EndInit();
        }

        /// <summary>
        /// This shows the screw description of the active product for result set 0.
        /// </summary>
        private void xrtcSolutionSummaryResultSet1ScrewModel_BeforePrint(object sender, PrintEventArgs e) {
            XRTableCell selectedCell = sender as XRTableCell;
            AssemblyReportData data = GetCurrentRow() as AssemblyReportData;

            selectedCell.Text = data.ResultSets[0].ActiveSolutionProduct.Screw.Description;
        }

        private void xrtcSolutionSummaryResultSet1NumberOfScrews_BeforePrint(object sender, PrintEventArgs e) {
            XRTableCell selectedCell = sender as XRTableCell;
            AssemblyReportData data = GetCurrentRow() as AssemblyReportData;

            // For a CompressionPerpReinforcement assembly two counts are shown, N_0 then N_90,
            // joined by ║; for example, 4 and 6 print as "4 ║ 6". Any other assembly prints
            // NbScrews alone.
            AssemblyDesignResult result = data.ResultSets[0].ActiveSolutionNbScrews;
            if (result.ParentAssembly is CompressionPerpReinforcement) {
                selectedCell.Text = string.Format("{0} ║ {1}", result.N_0, result.N_90);
            } else {
                selectedCell.Text = result.NbScrews.ToString();
            }
        }

        private void xrtcSolutionSummaryResultSet2ScrewModel_BeforePrint(object sender, PrintEventArgs e) {
            XRTableCell selectedCell = sender as XRTableCell;
            AssemblyReportData data = GetCurrentRow() as AssemblyReportData;

            selectedCell.Text = data.ResultSets[1].ActiveSolutionProduct.Screw.Description;
        }

        /// <summary>
        /// This follows the same rule as column 1, but for result set 1.
        /// </summary>
        private void xrtcSolutionSummaryResultSet2NumberOfScrews_BeforePrint(object sender, PrintEventArgs e) {
            XRTableCell selectedCell = sender as XRTableCell;
            AssemblyReportData data = GetCurrentRow() as AssemblyReportData;

            AssemblyDesignResult result = data.ResultSets[1].ActiveSolutionNbScrews;
            if (result.ParentAssembly is CompressionPerpReinforcement)
            {
                selectedCell.Text = string.Format("{0} ║ {1}", result.N_0, result.N_90);
            }
            else
            {
                selectedCell.Text = result.NbScrews.ToString();
            }
        }

        private void xrtcSolutionSummaryResultSet3ScrewModel_BeforePrint(object sender, PrintEventArgs e) {
            XRTableCell selectedCell = sender as XRTableCell;
            AssemblyReportData data = GetCurrentRow() as AssemblyReportData;

            selectedCell.Text = data.ResultSets[2].ActiveSolutionProduct.Screw.Description;
        }

        /// <summary>
        /// This follows the same rule as column 1, but for result set 2; the cell is only in the
        /// table when at least three sets exist.
        /// </summary>
        private void xrtcSolutionSummaryResultSet3NumberOfScrews_BeforePrint(object sender, PrintEventArgs e) {
            XRTableCell selectedCell = sender as XRTableCell;
            AssemblyReportData data = GetCurrentRow() as AssemblyReportData;

            AssemblyDesignResult result = data.ResultSets[2].ActiveSolutionNbScrews;
            if (result.ParentAssembly is CompressionPerpReinforcement)
            {
                selectedCell.Text = string.Format("{0} ║ {1}", result.N_0, result.N_90);
            }
            else
            {
                selectedCell.Text = result.NbScrews.ToString();
            }
        }

        /// <summary>
        /// This replaces the design-time text "SolutionSetName" with the name of result set 0.
        /// </summary>
        private void xrtcSolutionSummaryResultSet1Header_BeforePrint(object sender, PrintEventArgs e) {
            XRTableCell selectedCell = sender as XRTableCell;
            AssemblyReportData data = GetCurrentRow() as AssemblyReportData;

            selectedCell.Text = data.ResultSets[0].Name;
        }

        private void xrtcSolutionSummaryResultSet2Header_BeforePrint(object sender, PrintEventArgs e) {
            XRTableCell selectedCell = sender as XRTableCell;
            AssemblyReportData data = GetCurrentRow() as AssemblyReportData;

            selectedCell.Text = data.ResultSets[1].Name;
        }

        private void xrtcSolutionSummaryResultSet3Header_BeforePrint(object sender, PrintEventArgs e) {
            XRTableCell selectedCell = sender as XRTableCell;
            AssemblyReportData data = GetCurrentRow() as AssemblyReportData;

            selectedCell.Text = data.ResultSets[2].Name;
        }


        #endregion

    }
}
