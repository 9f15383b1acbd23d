/*
 * Lays out one detail band holding eight subreports and a picture bound to MainDrawing, all 1910
 * wide at fixed offsets. The bindingSource is typed to NotchReinforcementReportData, which gives
 * the bindings their field schema; no data object is assigned in this file. Every subreport's
 * BeforePrint goes to one handler, so the sections render in band order from the same source.
 */
using System.Drawing.Printing;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using SOLLAVO.Reports.SubReports;

namespace SOLLAVO.Reports {
    /// <summary>
    /// Main report of a notch reinforcement, bound through bindingSource to
    /// NotchReinforcementReportData on A4, in tenths of a millimetre: the header, the project and
    /// the design properties, the main drawing, then the shared subreports (loads, solution
    /// summary, characteristic resistances of the screw), the notes and the footer. pPrintMode carries the Print all choice: true for Print all, false for Print.
    /// </summary>
    public class NotchReinforcementReport : DevExpress.XtraReports.UI.XtraReport {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private System.Windows.Forms.BindingSource bindingSource;
        private DevExpress.XtraReports.UI.XRSubreport srHeader;
        private DevExpress.XtraReports.UI.XRSubreport srProjectDetails;
        private DevExpress.XtraReports.UI.XRSubreport srAssemblyDesignProperties;
        private DevExpress.XtraReports.UI.XRPictureBox imgMainView;
        private DevExpress.XtraReports.UI.XRSubreport srAssemblyLoads;
        private DevExpress.XtraReports.UI.XRSubreport srSummary;
        private DevExpress.XtraReports.UI.XRSubreport srAssemblyScrewInformation;
        private DevExpress.XtraReports.UI.XRSubreport srNotes;
        private DevExpress.XtraReports.UI.XRSubreport srFooter;
        /// <summary>
        /// The parameter is hidden and defaults to False, so the report prints as if Print was
        /// chosen unless a caller sets the value.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter pPrintMode;

        /// <summary>
        /// All layout, bindings and handler wiring happen in InitializeComponent.
        /// </summary>
        public NotchReinforcementReport() {
            InitializeComponent();
        }

        /// <summary>
        /// Gives each subreport the main report's data source just before it prints, so every
        /// section reads the same data object.
        /// </summary>
        void srSubreport_BeforePrint(object sender, PrintEventArgs e) {
            ((XRSubreport)sender).ReportSource.DataSource = this.DataSource;
        }

        /// <summary>
        /// Each subreport sits 40 below the previous one, a 30 height plus a 10 gap. The exception
        /// is the picture at 120: it is 818 tall and ends at 938, so the loads start at 950.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.srHeader = new DevExpress.XtraReports.UI.XRSubreport();
            this.srProjectDetails = new DevExpress.XtraReports.UI.XRSubreport();
            this.srAssemblyDesignProperties = new DevExpress.XtraReports.UI.XRSubreport();
            this.imgMainView = new DevExpress.XtraReports.UI.XRPictureBox();
            this.srAssemblyLoads = new DevExpress.XtraReports.UI.XRSubreport();
            this.srSummary = new DevExpress.XtraReports.UI.XRSubreport();
            this.srAssemblyScrewInformation = new DevExpress.XtraReports.UI.XRSubreport();
            this.srNotes = new DevExpress.XtraReports.UI.XRSubreport();
            this.srFooter = new DevExpress.XtraReports.UI.XRSubreport();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pPrintMode = new DevExpress.XtraReports.Parameters.Parameter();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.srHeader,
            this.srProjectDetails,
            this.srAssemblyDesignProperties,
            this.imgMainView,
            this.srAssemblyLoads,
            this.srSummary,
            this.srAssemblyScrewInformation,
            this.srNotes,
            this.srFooter});
            this.Detail.Dpi = 254F;
            this.Detail.Name = "Detail";
            // 
            // srHeader
            // 
            this.srHeader.Dpi = 254F;
            this.srHeader.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.srHeader.Name = "srHeader";
            this.srHeader.ReportSource = new SOLLAVO.Reports.SubReports.HeaderSubReport();
            this.srHeader.SizeF = new System.Drawing.SizeF(1910F, 30F);
            this.srHeader.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.srSubreport_BeforePrint);
            // 
            // srProjectDetails
            // 
            this.srProjectDetails.Dpi = 254F;
            this.srProjectDetails.LocationFloat = new DevExpress.Utils.PointFloat(0F, 40F);
            this.srProjectDetails.Name = "srProjectDetails";
            this.srProjectDetails.ReportSource = new SOLLAVO.Reports.SubReports.ProjectDetailsSubReport();
            this.srProjectDetails.SizeF = new System.Drawing.SizeF(1910F, 30F);
            this.srProjectDetails.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.srSubreport_BeforePrint);
            // 
            // srAssemblyDesignProperties
            // 
            this.srAssemblyDesignProperties.Dpi = 254F;
            this.srAssemblyDesignProperties.LocationFloat = new DevExpress.Utils.PointFloat(0F, 80F);
            this.srAssemblyDesignProperties.Name = "srAssemblyDesignProperties";
            this.srAssemblyDesignProperties.ReportSource = new SOLLAVO.Reports.SubReports.AssemblyDesignPropertiesSubReport();
            this.srAssemblyDesignProperties.SizeF = new System.Drawing.SizeF(1910F, 30F);
            this.srAssemblyDesignProperties.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.srSubreport_BeforePrint);
            // 
            // imgMainView
            // 
            this.imgMainView.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Image", null, "MainDrawing")});
            this.imgMainView.Dpi = 254F;
            this.imgMainView.LocationFloat = new DevExpress.Utils.PointFloat(0F, 120F);
            this.imgMainView.Name = "imgMainView";
            this.imgMainView.SizeF = new System.Drawing.SizeF(1910F, 818F);
            this.imgMainView.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // srAssemblyLoads
            // 
            this.srAssemblyLoads.Dpi = 254F;
            this.srAssemblyLoads.LocationFloat = new DevExpress.Utils.PointFloat(0F, 950F);
            this.srAssemblyLoads.Name = "srAssemblyLoads";
            this.srAssemblyLoads.ReportSource = new SOLLAVO.Reports.SubReports.AssemblyLoadsSubReport();
            this.srAssemblyLoads.SizeF = new System.Drawing.SizeF(1910F, 30F);
            this.srAssemblyLoads.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.srSubreport_BeforePrint);
            // 
            // srSummary
            // 
            this.srSummary.Dpi = 254F;
            this.srSummary.LocationFloat = new DevExpress.Utils.PointFloat(0F, 990F);
            this.srSummary.Name = "srSummary";
            this.srSummary.ReportSource = new SOLLAVO.Reports.SubReports.AssemblySolutionSummarySubReport();
            this.srSummary.SizeF = new System.Drawing.SizeF(1910F, 30F);
            this.srSummary.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.srSubreport_BeforePrint);
            // 
            // srAssemblyScrewInformation
            // 
            this.srAssemblyScrewInformation.Dpi = 254F;
            this.srAssemblyScrewInformation.LocationFloat = new DevExpress.Utils.PointFloat(0F, 1030F);
            this.srAssemblyScrewInformation.Name = "srAssemblyScrewInformation";
            this.srAssemblyScrewInformation.ReportSource = new SOLLAVO.Reports.SubReports.AssemblyScrewCharacteristicResistancesSubReport();
            this.srAssemblyScrewInformation.SizeF = new System.Drawing.SizeF(1910F, 30F);
            this.srAssemblyScrewInformation.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.srSubreport_BeforePrint);
            // 
            // srNotes
            // 
            this.srNotes.Dpi = 254F;
            this.srNotes.LocationFloat = new DevExpress.Utils.PointFloat(0F, 1070F);
            this.srNotes.Name = "srNotes";
            this.srNotes.ReportSource = new SOLLAVO.Reports.SubReports.NotchReinforcementNotesSubReport();
            this.srNotes.SizeF = new System.Drawing.SizeF(1910F, 30F);
            this.srNotes.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.srSubreport_BeforePrint);
            // 
            // srFooter
            // 
            this.srFooter.Dpi = 254F;
            this.srFooter.LocationFloat = new DevExpress.Utils.PointFloat(0F, 1110F);
            this.srFooter.Name = "srFooter";
            this.srFooter.ReportSource = new SOLLAVO.Reports.SubReports.FooterSubReport();
            this.srFooter.SizeF = new System.Drawing.SizeF(1910F, 30F);
            this.srFooter.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.srSubreport_BeforePrint);
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(SOLLAVO.Reports.NotchReinforcementReportData);
            // 
            // pPrintMode
            // 
            this.pPrintMode.Name = "pPrintMode";
            this.pPrintMode.Type = typeof(bool);
            this.pPrintMode.ValueInfo = "False";
            this.pPrintMode.Visible = false;
            // 
            // NotchReinforcementReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail});
            this.DataSource = this.bindingSource;
            this.Dpi = 254F;
            this.Margins = new System.Drawing.Printing.Margins(100, 100, 100, 100);
            this.PageHeight = 2970;
            this.PageWidth = 2100;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.pPrintMode});
            this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            this.Version = "0.1";
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
