namespace SOLLAVO.Reports.SubReports
{
    using System;
    using System.Drawing;
    using System.ComponentModel;
    using System.Windows.Forms;
    using DevExpress.XtraReports.UI;
    using DevExpress.XtraPrinting;

    /// <summary>
    /// Summary description for AssemblyScrewCharacteristicResistancesSubReport.
    /// </summary>
    public class AssemblyScrewCharacteristicResistancesSubReport : XtraReport
    {
        private IContainer components;
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private BindingSource bindingSource;
        private XRLabel xrCharacteristicResistancesHeader;
        private XRLabel xrAccidentalGammaMNote;
        private XRTable xrtCharacteristicResistancesHeader;
        private XRTableRow xrtrHeader;
        private XRTableCell xrTableCell213;
        private XRTableCell xrtcMyRkHeader;
        private XRTableCell xrtcFtenskHeader;
        private XRTableCell xrtcFckHeader;
        private XRTableCell xrtcFTaxRkHeader;
        private XRTableCell xrtcFPaxRkHeader;
        private XRTableCell xrtcFhkHeader;
        private XRTableCell xrtcFvRkHeader;
        private XRTableRow xrtrUnits;
        private XRTableCell xrTableCell229;
        private XRTableCell xrtcMyRkUnit;
        private XRTableCell xrtcFtenskUnit;
        private XRTableCell xrtcFckUnit;
        private XRTableCell xrtcFTaxRkUnit;
        private XRTableCell xrtcFPaxRKUnit;
        private XRTableCell xrtcFhKUnit;
        private XRTableCell xrtcFvRKUnit;
        private DevExpress.XtraReports.Parameters.Parameter ShowFPaxRK;
        private DevExpress.XtraReports.Parameters.Parameter ShowFhK;
        private DevExpress.XtraReports.Parameters.Parameter ShowFvRK;
        private XRTable xrtCharacteristicResistances;
        private XRTableRow xrtrData;
        private XRTableCell xrtcMember1Header;
        private XRTableCell xrtcMyRk;
        private XRTableCell xrtcFtensk;
        private XRTableCell xrtcFck;
        private XRTableCell xrtcFTaxRk;
        private XRTableCell xrtcFPaxRK;
        private XRTableCell xrtcFhK;
        private XRTableCell xrtcFvRK;
        private XRTableRow xrtrData2;
        private XRTableCell xrtcMember2Header;
        private XRTableCell xrtcMyRk2;
        private XRTableCell xrtcFtensk2;
        private XRTableCell xrtcFck2;
        private XRTableCell xrtcFTaxRk2;
        private XRTableCell xrtcFPaxRK2;
        private XRTableCell xrtcFhK2;
        private XRTableCell xrtcFvRK2;
        private ReportHeaderBand ReportHeader;
        private ReportFooterBand ReportFooter;
        private XRTable xrtCharacteristicResistancesFooter;
        private XRTableRow xrtrGammaM;
        private XRTableCell xrtcGammaMHeader;
        private XRTableCell xrtcMyRkGammaM;
        private XRTableCell xrtcFtenskGammaM;
        private XRTableCell xrtcFckGammaM;
        private XRTableCell xrtcFTaxRkGammaM;
        private XRTableCell xrtcFPaxRKGammaM;
        private XRTableCell xrtcFhKGammaM;
        private XRTableCell xrtcFvRKGammaM;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell5;
        private XRTableRow xrtrData3;
        private XRTableCell xrtcMember3Header;
        private XRTableCell xrtcMyRk3;
        private XRTableCell xrtcFtensk3;
        private XRTableCell xrtcFTaxRkS13;
        private XRTableCell xrtcFck3;
        private XRTableCell xrtcFPaxRK3;
        private XRTableCell xrtcFhK3;
        private XRTableCell xrtcFvRK3;
        private XRTableCell xrTableCell14;
        private DevExpress.XtraReports.Parameters.Parameter ShowTwoScrews;
        private XRTableCell xrtcFTaxRkS2Header;
        private XRTableCell xrtcFTaxRkS1Unit;
        private XRTableCell xrtcFTaxRkS2;
        private XRTableCell xrtcFTaxRkS22;
        private XRTableCell xrtcFTaxRk3;
        private XRLabel xrJBCScrewsNote;
        private XRTableCell xrtcFTaxRkS1GammaM;
        private XRTableCell xrtcFTaxRkS1;
        private XRTableCell xrtcFTaxRkS12;
        private XRTableCell xrtcFTaxRkS23;
        private XRTableCell xrtcFTaxRkS1Header;
        private XRTableCell xrtcFTaxRkS2Unit;
        private XRTableCell xrtcFTaxRkS2GammaM;
        private XRTableCell xrtcFckS2;
        private XRTableCell xrtcFckS22;
        private XRTableCell xrtcFckS23;
        private XRTableCell xrtcFckS2Header;
        private XRTableCell xrtcFckS2Unit;
        private XRTableCell xrtcFckS2GammaM;
        private XRTableCell xrtcAngleS1Header;
        private XRTableCell xrtcAngleS2Header;
        private XRTableCell xrtcAngleS1Unit;
        private XRTableCell xrtcAngleS2Unit;
        private XRTableCell xrtcAngleS1;
        private XRTableCell xrtcAngleS2;
        private XRTableCell xrtcAngleS12;
        private XRTableCell xrtcAngleS22;
        private XRTableCell xrtcAngleS13;
        private XRTableCell xrtcAngleS23;
        private XRTableCell xrtcAngleS1GammaM;
        private XRTableCell xrtcAngleS2GammaM;
        private DevExpress.XtraReports.Parameters.Parameter ShowScrew1;
        private DevExpress.XtraReports.Parameters.Parameter ShowScrew2;
        private DevExpress.XtraReports.Parameters.Parameter ShowFtensk;
        private DevExpress.XtraReports.Parameters.Parameter ShowFTaxRk;
        private DevExpress.XtraReports.Parameters.Parameter ShowFck;
        private XRLabel xrFTaxRkNote;
        private DevExpress.XtraReports.Parameters.Parameter ShowByScrew;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="AssemblyScrewCharacteristicResistancesSubReport"/> class.
        /// </summary>
        public AssemblyScrewCharacteristicResistancesSubReport()
        {
            this.InitializeComponent();      
            this.CanShrink = true;
        }
        
        private bool formulaImagesCreated;

        private void AssemblyScrewCharacteristicResistancesSubReport_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            base.BeginInit();

            if (!(bool)this.Parameters["ShowFPaxRK"].Value)
            {
                this.xrtrHeader.Cells.Remove(this.xrtcFPaxRkHeader);
                this.xrtrUnits.Cells.Remove(this.xrtcFPaxRKUnit);
                this.xrtrData.Cells.Remove(this.xrtcFPaxRK);
                this.xrtrData2.Cells.Remove(this.xrtcFPaxRK2);
                this.xrtrData3.Cells.Remove(this.xrtcFPaxRK3);
                this.xrtrGammaM.Cells.Remove(this.xrtcFPaxRKGammaM);
            }

            if (!(bool)this.Parameters["ShowFhK"].Value)
            {
                this.xrtrHeader.Cells.Remove(this.xrtcFhkHeader);
                this.xrtrUnits.Cells.Remove(this.xrtcFhKUnit);
                this.xrtrData.Cells.Remove(this.xrtcFhK);
                this.xrtrData2.Cells.Remove(this.xrtcFhK2);
                this.xrtrData3.Cells.Remove(this.xrtcFhK3);
                this.xrtrGammaM.Cells.Remove(this.xrtcFhKGammaM);
            }

            if (!(bool)this.Parameters["ShowFvRK"].Value)
            {
                this.xrtrHeader.Cells.Remove(this.xrtcFvRkHeader);
                this.xrtrUnits.Cells.Remove(this.xrtcFvRKUnit);
                this.xrtrData.Cells.Remove(this.xrtcFvRK);
                this.xrtrData2.Cells.Remove(this.xrtcFvRK2);
                this.xrtrData3.Cells.Remove(this.xrtcFvRK3);
                this.xrtrGammaM.Cells.Remove(this.xrtcFvRKGammaM);
            }

            if (!(bool)this.Parameters["ShowTwoScrews"].Value)
            {
                this.xrtrHeader.Cells.Remove(this.xrtcAngleS1Header); this.xrtrHeader.Cells.Remove(this.xrtcFTaxRkS1Header);
                this.xrtrHeader.Cells.Remove(this.xrtcAngleS2Header); this.xrtrHeader.Cells.Remove(this.xrtcFTaxRkS2Header);

                this.xrtrUnits.Cells.Remove(this.xrtcAngleS1Unit); this.xrtrUnits.Cells.Remove(this.xrtcFTaxRkS1Unit);
                this.xrtrUnits.Cells.Remove(this.xrtcAngleS2Unit); this.xrtrUnits.Cells.Remove(this.xrtcFTaxRkS2Unit);
  
                this.xrtrData.Cells.Remove(this.xrtcAngleS1); this.xrtrData.Cells.Remove(this.xrtcFTaxRkS1);
                this.xrtrData.Cells.Remove(this.xrtcAngleS2); this.xrtrData.Cells.Remove(this.xrtcFTaxRkS2);

                this.xrtrData2.Cells.Remove(this.xrtcAngleS12); this.xrtrData2.Cells.Remove(this.xrtcFTaxRkS12);
                this.xrtrData2.Cells.Remove(this.xrtcAngleS22); this.xrtrData2.Cells.Remove(this.xrtcFTaxRkS22);

                this.xrtrData3.Cells.Remove(this.xrtcAngleS13); this.xrtrData3.Cells.Remove(this.xrtcFTaxRkS13);
                this.xrtrData3.Cells.Remove(this.xrtcAngleS23); this.xrtrData3.Cells.Remove(this.xrtcFTaxRkS23);

                this.xrtrGammaM.Cells.Remove(this.xrtcAngleS1GammaM); this.xrtrGammaM.Cells.Remove(this.xrtcFTaxRkS1GammaM);
                this.xrtrGammaM.Cells.Remove(this.xrtcAngleS2GammaM); this.xrtrGammaM.Cells.Remove(this.xrtcFTaxRkS2GammaM);

                this.xrtrHeader.Cells.Remove(this.xrtcFckS2Header);
                this.xrtrUnits.Cells.Remove(this.xrtcFckS2Unit);
                this.xrtrData.Cells.Remove(this.xrtcFckS2);
                this.xrtrData2.Cells.Remove(this.xrtcFckS22);
                this.xrtrData3.Cells.Remove(this.xrtcFckS23);
                this.xrtrGammaM.Cells.Remove(this.xrtcFckS2GammaM);

                if (!(bool)this.Parameters["ShowFTaxRk"].Value)
                {
                    this.xrtrHeader.Cells.Remove(this.xrtcFTaxRkHeader);
                    this.xrtrUnits.Cells.Remove(this.xrtcFTaxRkUnit);
                    this.xrtrData.Cells.Remove(this.xrtcFTaxRk);
                    this.xrtrData2.Cells.Remove(this.xrtcFTaxRk2);
                    this.xrtrData3.Cells.Remove(this.xrtcFTaxRk3);
                    this.xrtrGammaM.Cells.Remove(this.xrtcFTaxRkGammaM);
                    this.xrFTaxRkNote.Visible = false;
                }

                if (!(bool)this.Parameters["ShowFck"].Value)
                {
                    this.xrtrHeader.Cells.Remove(this.xrtcFckHeader);
                    this.xrtrUnits.Cells.Remove(this.xrtcFckUnit);
                    this.xrtrData.Cells.Remove(this.xrtcFck);
                    this.xrtrData2.Cells.Remove(this.xrtcFck2);
                    this.xrtrData3.Cells.Remove(this.xrtcFck3);
                    this.xrtrGammaM.Cells.Remove(this.xrtcFckGammaM);
                }
                this.xrJBCScrewsNote.Visible = false;
            }
            else
            {
                if (!(bool)this.Parameters["ShowScrew1"].Value)
                {
                    this.xrtrHeader.Cells.Remove(this.xrtcAngleS1Header); this.xrtrHeader.Cells.Remove(this.xrtcFTaxRkS1Header);
                    this.xrtrUnits.Cells.Remove(this.xrtcAngleS1Unit); this.xrtrUnits.Cells.Remove(this.xrtcFTaxRkS1Unit);
                    this.xrtrData.Cells.Remove(this.xrtcAngleS1); this.xrtrData.Cells.Remove(this.xrtcFTaxRkS1);
                    this.xrtrData2.Cells.Remove(this.xrtcAngleS12); this.xrtrData2.Cells.Remove(this.xrtcFTaxRkS12);
                    this.xrtrData3.Cells.Remove(this.xrtcAngleS13); this.xrtrData3.Cells.Remove(this.xrtcFTaxRkS13);
                    this.xrtrGammaM.Cells.Remove(this.xrtcAngleS1GammaM); this.xrtrGammaM.Cells.Remove(this.xrtcFTaxRkS1GammaM);
                }

                if (!(bool)this.Parameters["ShowScrew2"].Value)
                {
                    this.xrtrHeader.Cells.Remove(this.xrtcAngleS2Header); this.xrtrHeader.Cells.Remove(this.xrtcFTaxRkS2Header);
                    this.xrtrUnits.Cells.Remove(this.xrtcAngleS2Unit); this.xrtrUnits.Cells.Remove(this.xrtcFTaxRkS2Unit);
                    this.xrtrData.Cells.Remove(this.xrtcAngleS2); this.xrtrData.Cells.Remove(this.xrtcFTaxRkS2);
                    this.xrtrData2.Cells.Remove(this.xrtcAngleS22); this.xrtrData2.Cells.Remove(this.xrtcFTaxRkS22);
                    this.xrtrData3.Cells.Remove(this.xrtcAngleS23); this.xrtrData3.Cells.Remove(this.xrtcFTaxRkS23);
                    this.xrtrGammaM.Cells.Remove(this.xrtcAngleS2GammaM); this.xrtrGammaM.Cells.Remove(this.xrtcFTaxRkS2GammaM);

                    this.xrtrHeader.Cells.Remove(this.xrtcFckS2Header);
                    this.xrtrUnits.Cells.Remove(this.xrtcFckS2Unit);
                    this.xrtrData.Cells.Remove(this.xrtcFckS2);
                    this.xrtrData2.Cells.Remove(this.xrtcFckS22);
                    this.xrtrData3.Cells.Remove(this.xrtcFckS23);
                    this.xrtrGammaM.Cells.Remove(this.xrtcFckS2GammaM);
                }
                this.xrtrHeader.Cells.Remove(this.xrtcFTaxRkHeader);
                this.xrtrUnits.Cells.Remove(this.xrtcFTaxRkUnit);
                this.xrtrData.Cells.Remove(this.xrtcFTaxRk);
                this.xrtrData2.Cells.Remove(this.xrtcFTaxRk2);
                this.xrtrData3.Cells.Remove(this.xrtcFTaxRk3);
                this.xrtrGammaM.Cells.Remove(this.xrtcFTaxRkGammaM);
                this.xrtrHeader.Cells.Remove(this.xrtcFckHeader);
                this.xrtrUnits.Cells.Remove(this.xrtcFckUnit);
                this.xrtrData.Cells.Remove(this.xrtcFck);
                this.xrtrData2.Cells.Remove(this.xrtcFck2);
                this.xrtrData3.Cells.Remove(this.xrtcFck3);
                this.xrtrGammaM.Cells.Remove(this.xrtcFckGammaM);
                this.xrJBCScrewsNote.Visible = true;
            }
            
            if (!(bool)this.Parameters["ShowFtensk"].Value)
            {
                this.xrtrHeader.Cells.Remove(this.xrtcFtenskHeader);
                this.xrtrUnits.Cells.Remove(this.xrtcFtenskUnit);
                this.xrtrData.Cells.Remove(this.xrtcFtensk);
                this.xrtrData2.Cells.Remove(this.xrtcFtensk2);
                this.xrtrData3.Cells.Remove(this.xrtcFtensk3);
                this.xrtrGammaM.Cells.Remove(this.xrtcFtenskGammaM);
            }

            AssemblyReportData reportData = (AssemblyReportData)((System.Collections.IList)this.DataSource)[0];

            bool display2ndScrew = false, Display3rdScrew = false, displayMyRk = false;
            foreach (var resultSet in reportData.ResultSets)
            {
                SOLLAVO.Data.AssemblyScrewDesignResult screw = resultSet.ActiveSolutionProduct;
                if (screw == null)
                    continue;
                if (!screw.Member2CharacteristicResistances.IsNull)
                {
                    display2ndScrew = true;
                }

                if (!screw.Member3CharacteristicResistances.IsNull)
                {
                    Display3rdScrew = true;
                }

                if ((double)screw.Member1CharacteristicResistances.My_Rk != 0
                    || (!screw.Member2CharacteristicResistances.IsNull && (double)screw.Member2CharacteristicResistances.My_Rk != 0)
                    || (!screw.Member3CharacteristicResistances.IsNull && (double)screw.Member3CharacteristicResistances.My_Rk != 0))
                {
                    displayMyRk = true;
                }
            }
            xrtrData2.Visible = display2ndScrew;
            xrtrData3.Visible = Display3rdScrew;
            if (!displayMyRk)
            {
                xrtrHeader.Cells.Remove(this.xrtcMyRkHeader);
                xrtrUnits.Cells.Remove(this.xrtcMyRkUnit);
                xrtrData.Cells.Remove(this.xrtcMyRk);
                xrtrData2.Cells.Remove(this.xrtcMyRk2);
                xrtrData3.Cells.Remove(this.xrtcMyRk3);
                xrtrGammaM.Cells.Remove(this.xrtcMyRkGammaM);
            }
            
            base.EndInit();

            if (formulaImagesCreated)
                return;
            formulaImagesCreated = true;
            CreateImage(this.xrtcMyRkHeader, Formulas.My_Rk.AliasP);
            CreateImage(this.xrtcFtenskHeader, Formulas.Ftensk.AliasP);
            CreateImage(this.xrtcAngleS1Header, Formulas.AngleS1.Alias);
            CreateImage(this.xrtcFTaxRkS1Header, Formulas.FTaxRkS1.Alias);
            CreateImage(this.xrtcAngleS2Header, Formulas.AngleS2.Alias);
            CreateImage(this.xrtcFTaxRkS2Header, Formulas.FTaxRkS2.Alias);
            CreateImage(this.xrtcFTaxRkHeader, Formulas.FTaxRk.AliasP);
            CreateImage(this.xrtcFckHeader, Formulas.FconcreteS1.AliasP);
            CreateImage(this.xrtcFckS2Header, Formulas.FconcreteS2.AliasP);
            CreateImage(this.xrtcFPaxRkHeader, Formulas.FPaxRk.AliasP);
            CreateImage(this.xrtcFhkHeader, Formulas.FhK.AliasP);
            CreateImage(this.xrtcFvRkHeader, Formulas.FvRk.Alias);
            CreateImageLeft(this.xrtcGammaMHeader, "gammam").Borders = BorderSide.Bottom;
            return;
            
        }

        public void CreateImage(XRTableCell cell, string variableID)
        {
            XRPictureBox pictureBox = new XRPictureBox();
            pictureBox.BackColor = Color.FromArgb(241, 242, 243);

            pictureBox.Image = Properties.Resources.ResourceManager.GetObject("img_" + variableID) as Image;
            pictureBox.Sizing = ImageSizeMode.ZoomImage;
            pictureBox.BeforePrint += new System.Drawing.Printing.PrintEventHandler(pictureBox_BeforePrint);
            cell.Controls.Add(pictureBox);
        }

        public XRPictureBox CreateImageLeft(XRTableCell cell, string variableID)
        {
            XRPictureBox pictureBox = new XRPictureBox();
            pictureBox.BackColor = Color.FromArgb(241, 242, 243);

            pictureBox.Image = Properties.Resources.ResourceManager.GetObject("img_" + variableID) as Image;
            pictureBox.Sizing = ImageSizeMode.ZoomImage;
            pictureBox.BeforePrint += new System.Drawing.Printing.PrintEventHandler(pictureBoxLeft_BeforePrint);
            cell.Controls.Add(pictureBox);
            return pictureBox;
        }

        private void pictureBox_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            XRPictureBox pictureBox = sender as XRPictureBox;
            XRTableCell tableCell = (XRTableCell)pictureBox.Parent;

            double ratio = (double)pictureBox.Image.Size.Height / (double)pictureBox.Size.Height;
            double newW = pictureBox.Image.Size.Width / ratio;

            
            pictureBox.Padding = new PaddingInfo(0, 0, 0, 0);
            pictureBox.Size = new Size((int)(newW), pictureBox.Size.Height);
            pictureBox.LeftF = (float)((int) (tableCell.WidthF - pictureBox.WidthF) /2);
        }
        
        private void pictureBoxLeft_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            XRPictureBox pictureBox = sender as XRPictureBox;
            XRTableCell tableCell = (XRTableCell)pictureBox.Parent;

            double ratio = (double)pictureBox.Image.Size.Height / (double)pictureBox.Size.Height;
            double newW = pictureBox.Image.Size.Width / ratio;

            pictureBox.Padding = new PaddingInfo(0, 0, 0, 0);
            pictureBox.Size = new Size((int)(newW), pictureBox.Size.Height);

            pictureBox.LeftF = 15f;
        }

        private void xrtcMember1Header_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            XRTableCell tc = sender as XRTableCell;
            SOLLAVO.Data.AssemblyScrewDesignResultSet data = (SOLLAVO.Data.AssemblyScrewDesignResultSet) this.GetCurrentRow();
            
            if (data != null && data.ActiveSolutionProduct != null && (bool)this.Parameters["ShowByScrew"].Value)
                tc.Text = data.Name + ": " + data.ActiveSolutionProduct.Screw.ShortDescription;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrtCharacteristicResistances = new DevExpress.XtraReports.UI.XRTable();
            this.xrtrData = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcMember1Header = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcMyRk = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcFtensk = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcAngleS1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcFTaxRkS1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcAngleS2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcFTaxRkS2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcFTaxRk = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcFck = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcFckS2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcFPaxRK = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcFhK = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcFvRK = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtrData2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcMember2Header = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcMyRk2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcFtensk2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcAngleS12 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcFTaxRkS12 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcAngleS22 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcFTaxRkS22 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcFTaxRk2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcFck2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcFckS22 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcFPaxRK2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcFhK2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcFvRK2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtrData3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcMember3Header = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcMyRk3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcFtensk3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcAngleS13 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcFTaxRkS13 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcAngleS23 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcFTaxRkS23 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcFTaxRk3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcFck3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcFckS23 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcFPaxRK3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcFhK3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcFvRK3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell14 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCharacteristicResistancesHeader = new DevExpress.XtraReports.UI.XRLabel();
            this.xrAccidentalGammaMNote = new DevExpress.XtraReports.UI.XRLabel();
            this.xrtCharacteristicResistancesHeader = new DevExpress.XtraReports.UI.XRTable();
            this.xrtrHeader = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell213 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcMyRkHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcFtenskHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcAngleS1Header = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcFTaxRkS1Header = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcAngleS2Header = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcFTaxRkS2Header = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcFTaxRkHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcFckHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcFckS2Header = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcFPaxRkHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcFhkHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcFvRkHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtrUnits = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell229 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcMyRkUnit = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcFtenskUnit = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcAngleS1Unit = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcFTaxRkS1Unit = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcAngleS2Unit = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcFTaxRkS2Unit = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcFTaxRkUnit = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcFckUnit = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcFckS2Unit = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcFPaxRKUnit = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcFhKUnit = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcFvRKUnit = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.ShowFPaxRK = new DevExpress.XtraReports.Parameters.Parameter();
            this.ShowFhK = new DevExpress.XtraReports.Parameters.Parameter();
            this.ShowFvRK = new DevExpress.XtraReports.Parameters.Parameter();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xrFTaxRkNote = new DevExpress.XtraReports.UI.XRLabel();
            this.xrJBCScrewsNote = new DevExpress.XtraReports.UI.XRLabel();
            this.xrtCharacteristicResistancesFooter = new DevExpress.XtraReports.UI.XRTable();
            this.xrtrGammaM = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcGammaMHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcMyRkGammaM = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcFtenskGammaM = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcAngleS1GammaM = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcFTaxRkS1GammaM = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcAngleS2GammaM = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcFTaxRkS2GammaM = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcFTaxRkGammaM = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcFckGammaM = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcFckS2GammaM = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcFPaxRKGammaM = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcFhKGammaM = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcFvRKGammaM = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.ShowTwoScrews = new DevExpress.XtraReports.Parameters.Parameter();
            this.ShowScrew1 = new DevExpress.XtraReports.Parameters.Parameter();
            this.ShowScrew2 = new DevExpress.XtraReports.Parameters.Parameter();
            this.ShowFtensk = new DevExpress.XtraReports.Parameters.Parameter();
            this.ShowFTaxRk = new DevExpress.XtraReports.Parameters.Parameter();
            this.ShowFck = new DevExpress.XtraReports.Parameters.Parameter();
            this.ShowByScrew = new DevExpress.XtraReports.Parameters.Parameter();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xrtCharacteristicResistances)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrtCharacteristicResistancesHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrtCharacteristicResistancesFooter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrtCharacteristicResistances});
            this.Detail.Dpi = 254F;
            this.Detail.HeightF = 152.4F;
            this.Detail.KeepTogether = true;
            this.Detail.KeepTogetherWithDetailReports = true;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrtCharacteristicResistances
            // 
            this.xrtCharacteristicResistances.Dpi = 254F;
            this.xrtCharacteristicResistances.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrtCharacteristicResistances.Name = "xrtCharacteristicResistances";
            this.xrtCharacteristicResistances.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 13, 0, 0, 254F);
            this.xrtCharacteristicResistances.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrtrData,
            this.xrtrData2,
            this.xrtrData3});
            this.xrtCharacteristicResistances.SizeF = new System.Drawing.SizeF(1905.001F, 152.4F);
            this.xrtCharacteristicResistances.StylePriority.UsePadding = false;
            // 
            // xrtrData
            // 
            this.xrtrData.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcMember1Header,
            this.xrtcMyRk,
            this.xrtcFtensk,
            this.xrtcAngleS1,
            this.xrtcFTaxRkS1,
            this.xrtcAngleS2,
            this.xrtcFTaxRkS2,
            this.xrtcFTaxRk,
            this.xrtcFck,
            this.xrtcFckS2,
            this.xrtcFPaxRK,
            this.xrtcFhK,
            this.xrtcFvRK,
            this.xrTableCell3});
            this.xrtrData.Dpi = 254F;
            this.xrtrData.Name = "xrtrData";
            this.xrtrData.Weight = 0.7999999999999999;
            // 
            // xrtcMember1Header
            // 
            this.xrtcMember1Header.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(243)))));
            this.xrtcMember1Header.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrtcMember1Header.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AssemblyScrewDesignResultSet.Name")});
            this.xrtcMember1Header.Dpi = 254F;
            this.xrtcMember1Header.Name = "xrtcMember1Header";
            this.xrtcMember1Header.StylePriority.UseBackColor = false;
            this.xrtcMember1Header.StylePriority.UseBorders = false;
            this.xrtcMember1Header.StylePriority.UseTextAlignment = false;
            this.xrtcMember1Header.Text = "d1";
            this.xrtcMember1Header.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrtcMember1Header.Weight = 1;
            this.xrtcMember1Header.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrtcMember1Header_BeforePrint);
            // 
            // xrtcMyRk
            // 
            this.xrtcMyRk.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AssemblyScrewDesignResultSet.Member1CharacteristicResistances.My_Rk")});
            this.xrtcMyRk.Dpi = 254F;
            this.xrtcMyRk.Name = "xrtcMyRk";
            this.xrtcMyRk.StylePriority.UseTextAlignment = false;
            this.xrtcMyRk.Text = "AssemblyScrewDesignResultSet.Member1CharacteristicResistances.My_Rk";
            this.xrtcMyRk.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcMyRk.Weight = 0.40706403011839015;
            // 
            // xrtcFtensk
            // 
            this.xrtcFtensk.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AssemblyScrewDesignResultSet.Member1CharacteristicResistances.Ftensk")});
            this.xrtcFtensk.Dpi = 254F;
            this.xrtcFtensk.Name = "xrtcFtensk";
            this.xrtcFtensk.StylePriority.UseTextAlignment = false;
            this.xrtcFtensk.Text = "AssemblyScrewDesignResultSet.Member1CharacteristicResistances.Ftensk";
            this.xrtcFtensk.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcFtensk.Weight = 0.40706403011840264;
            // 
            // xrtcAngleS1
            // 
            this.xrtcAngleS1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AssemblyScrewDesignResultSet.Member1CharacteristicResistances.AngleS1")});
            this.xrtcAngleS1.Dpi = 254F;
            this.xrtcAngleS1.Name = "xrtcAngleS1";
            this.xrtcAngleS1.StylePriority.UseTextAlignment = false;
            this.xrtcAngleS1.Text = "xrtcAngleS1";
            this.xrtcAngleS1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcAngleS1.Weight = 0.4070640203369811;
            // 
            // xrtcFTaxRkS1
            // 
            this.xrtcFTaxRkS1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AssemblyScrewDesignResultSet.Member1CharacteristicResistances.FTaxRkS1")});
            this.xrtcFTaxRkS1.Dpi = 254F;
            this.xrtcFTaxRkS1.Name = "xrtcFTaxRkS1";
            this.xrtcFTaxRkS1.StylePriority.UseTextAlignment = false;
            this.xrtcFTaxRkS1.Text = "xrtcFTaxRkS1";
            this.xrtcFTaxRkS1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcFTaxRkS1.Weight = 0.4070640203369811;
            // 
            // xrtcAngleS2
            // 
            this.xrtcAngleS2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AssemblyScrewDesignResultSet.Member1CharacteristicResistances.AngleS2")});
            this.xrtcAngleS2.Dpi = 254F;
            this.xrtcAngleS2.Name = "xrtcAngleS2";
            this.xrtcAngleS2.StylePriority.UseTextAlignment = false;
            this.xrtcAngleS2.Text = "xrtcAngleS2";
            this.xrtcAngleS2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcAngleS2.Weight = 0.4070640215438984;
            // 
            // xrtcFTaxRkS2
            // 
            this.xrtcFTaxRkS2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AssemblyScrewDesignResultSet.Member1CharacteristicResistances.FTaxRkS2")});
            this.xrtcFTaxRkS2.Dpi = 254F;
            this.xrtcFTaxRkS2.Name = "xrtcFTaxRkS2";
            this.xrtcFTaxRkS2.StylePriority.UseTextAlignment = false;
            this.xrtcFTaxRkS2.Text = "xrtcFTaxRkS2";
            this.xrtcFTaxRkS2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcFTaxRkS2.Weight = 0.40706402154389837;
            // 
            // xrtcFTaxRk
            // 
            this.xrtcFTaxRk.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AssemblyScrewDesignResultSet.Member1CharacteristicResistances.FTaxRk")});
            this.xrtcFTaxRk.Dpi = 254F;
            this.xrtcFTaxRk.Name = "xrtcFTaxRk";
            this.xrtcFTaxRk.StylePriority.UseTextAlignment = false;
            this.xrtcFTaxRk.Text = "AssemblyScrewDesignResultSet.Member1CharacteristicResistances.FTaxRk";
            this.xrtcFTaxRk.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcFTaxRk.Weight = 0.4070640228768865;
            // 
            // xrtcFck
            // 
            this.xrtcFck.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AssemblyScrewDesignResultSet.Member1CharacteristicResistances.FconcreteC20")});
            this.xrtcFck.Dpi = 254F;
            this.xrtcFck.Name = "xrtcFck";
            this.xrtcFck.StylePriority.UseTextAlignment = false;
            this.xrtcFck.Text = "AssemblyScrewDesignResultSet.Member1CharacteristicResistances.FconcreteC20";
            this.xrtcFck.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcFck.Weight = 0.40706402395773306;
            // 
            // xrtcFckS2
            // 
            this.xrtcFckS2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AssemblyScrewDesignResultSet.Member1CharacteristicResistances.FconcreteE20")});
            this.xrtcFckS2.Dpi = 254F;
            this.xrtcFckS2.Name = "xrtcFckS2";
            this.xrtcFckS2.StylePriority.UseTextAlignment = false;
            this.xrtcFckS2.Text = "xrtcFckS2";
            this.xrtcFckS2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcFckS2.Weight = 0.40706402395773306;
            // 
            // xrtcFPaxRK
            // 
            this.xrtcFPaxRK.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AssemblyScrewDesignResultSet.Member1CharacteristicResistances.FPaxRk")});
            this.xrtcFPaxRK.Dpi = 254F;
            this.xrtcFPaxRK.Name = "xrtcFPaxRK";
            this.xrtcFPaxRK.StylePriority.UseTextAlignment = false;
            this.xrtcFPaxRK.Text = "AssemblyScrewDesignResultSet.Member1CharacteristicResistances.FPaxRk";
            this.xrtcFPaxRK.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcFPaxRK.Weight = 0.40706400648929825;
            // 
            // xrtcFhK
            // 
            this.xrtcFhK.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AssemblyScrewDesignResultSet.Member1CharacteristicResistances.FhK")});
            this.xrtcFhK.Dpi = 254F;
            this.xrtcFhK.Name = "xrtcFhK";
            this.xrtcFhK.StylePriority.UseTextAlignment = false;
            this.xrtcFhK.Text = "AssemblyScrewDesignResultSet.Member1CharacteristicResistances.FhK";
            this.xrtcFhK.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcFhK.Weight = 0.4070640064892859;
            // 
            // xrtcFvRK
            // 
            this.xrtcFvRK.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrtcFvRK.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AssemblyScrewDesignResultSet.Member1CharacteristicResistances.FvRk")});
            this.xrtcFvRK.Dpi = 254F;
            this.xrtcFvRK.Name = "xrtcFvRK";
            this.xrtcFvRK.StylePriority.UseBorders = false;
            this.xrtcFvRK.StylePriority.UseTextAlignment = false;
            this.xrtcFvRK.Text = "AssemblyScrewDesignResultSet.Member1CharacteristicResistances.FvRk";
            this.xrtcFvRK.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcFvRK.Weight = 0.40612664247292346;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell3.Dpi = 254F;
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.StylePriority.UseBorders = false;
            this.xrTableCell3.Weight = 0.01617431766583395;
            // 
            // xrtrData2
            // 
            this.xrtrData2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcMember2Header,
            this.xrtcMyRk2,
            this.xrtcFtensk2,
            this.xrtcAngleS12,
            this.xrtcFTaxRkS12,
            this.xrtcAngleS22,
            this.xrtcFTaxRkS22,
            this.xrtcFTaxRk2,
            this.xrtcFck2,
            this.xrtcFckS22,
            this.xrtcFPaxRK2,
            this.xrtcFhK2,
            this.xrtcFvRK2,
            this.xrTableCell4});
            this.xrtrData2.Dpi = 254F;
            this.xrtrData2.Name = "xrtrData2";
            this.xrtrData2.Weight = 0.8;
            // 
            // xrtcMember2Header
            // 
            this.xrtcMember2Header.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(243)))));
            this.xrtcMember2Header.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrtcMember2Header.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AssemblyScrewDesignResultSet.Name2nd")});
            this.xrtcMember2Header.Dpi = 254F;
            this.xrtcMember2Header.Name = "xrtcMember2Header";
            this.xrtcMember2Header.StylePriority.UseBackColor = false;
            this.xrtcMember2Header.StylePriority.UseBorders = false;
            this.xrtcMember2Header.StylePriority.UseTextAlignment = false;
            this.xrtcMember2Header.Text = "d2";
            this.xrtcMember2Header.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrtcMember2Header.Weight = 1;
            // 
            // xrtcMyRk2
            // 
            this.xrtcMyRk2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AssemblyScrewDesignResultSet.Member2CharacteristicResistances.My_Rk")});
            this.xrtcMyRk2.Dpi = 254F;
            this.xrtcMyRk2.Name = "xrtcMyRk2";
            this.xrtcMyRk2.StylePriority.UseTextAlignment = false;
            this.xrtcMyRk2.Text = "AssemblyScrewDesignResultSet.Member1CharacteristicResistances.My_Rk";
            this.xrtcMyRk2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcMyRk2.Weight = 0.40706403011839015;
            // 
            // xrtcFtensk2
            // 
            this.xrtcFtensk2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AssemblyScrewDesignResultSet.Member2CharacteristicResistances.Ftensk")});
            this.xrtcFtensk2.Dpi = 254F;
            this.xrtcFtensk2.Name = "xrtcFtensk2";
            this.xrtcFtensk2.StylePriority.UseTextAlignment = false;
            this.xrtcFtensk2.Text = "AssemblyScrewDesignResultSet.Member1CharacteristicResistances.Ftensk";
            this.xrtcFtensk2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcFtensk2.Weight = 0.40706403011840264;
            // 
            // xrtcAngleS12
            // 
            this.xrtcAngleS12.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AssemblyScrewDesignResultSet.Member2CharacteristicResistances.AngleS1")});
            this.xrtcAngleS12.Dpi = 254F;
            this.xrtcAngleS12.Name = "xrtcAngleS12";
            this.xrtcAngleS12.StylePriority.UseTextAlignment = false;
            this.xrtcAngleS12.Text = "xrtcAngleS12";
            this.xrtcAngleS12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcAngleS12.Weight = 0.40706400852243185;
            // 
            // xrtcFTaxRkS12
            // 
            this.xrtcFTaxRkS12.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AssemblyScrewDesignResultSet.Member2CharacteristicResistances.FTaxRkS1")});
            this.xrtcFTaxRkS12.Dpi = 254F;
            this.xrtcFTaxRkS12.Name = "xrtcFTaxRkS12";
            this.xrtcFTaxRkS12.StylePriority.UseTextAlignment = false;
            this.xrtcFTaxRkS12.Text = "xrtcFTaxRkS12";
            this.xrtcFTaxRkS12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcFTaxRkS12.Weight = 0.40706400852243185;
            // 
            // xrtcAngleS22
            // 
            this.xrtcAngleS22.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AssemblyScrewDesignResultSet.Member2CharacteristicResistances.AngleS2")});
            this.xrtcAngleS22.Dpi = 254F;
            this.xrtcAngleS22.Name = "xrtcAngleS22";
            this.xrtcAngleS22.StylePriority.UseTextAlignment = false;
            this.xrtcAngleS22.Text = "xrtcAngleS22";
            this.xrtcAngleS22.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcAngleS22.Weight = 0.4070640215438984;
            // 
            // xrtcFTaxRkS22
            // 
            this.xrtcFTaxRkS22.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AssemblyScrewDesignResultSet.Member2CharacteristicResistances.FTaxRkS2")});
            this.xrtcFTaxRkS22.Dpi = 254F;
            this.xrtcFTaxRkS22.Name = "xrtcFTaxRkS22";
            this.xrtcFTaxRkS22.StylePriority.UseTextAlignment = false;
            this.xrtcFTaxRkS22.Text = "xrtcFTaxRkS22";
            this.xrtcFTaxRkS22.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcFTaxRkS22.Weight = 0.4070640215438984;
            // 
            // xrtcFTaxRk2
            // 
            this.xrtcFTaxRk2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AssemblyScrewDesignResultSet.Member2CharacteristicResistances.FTaxRk")});
            this.xrtcFTaxRk2.Dpi = 254F;
            this.xrtcFTaxRk2.Name = "xrtcFTaxRk2";
            this.xrtcFTaxRk2.StylePriority.UseTextAlignment = false;
            this.xrtcFTaxRk2.Text = "AssemblyScrewDesignResultSet.Member1CharacteristicResistances.FTaxRk";
            this.xrtcFTaxRk2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcFTaxRk2.Weight = 0.40706402287689236;
            // 
            // xrtcFck2
            // 
            this.xrtcFck2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AssemblyScrewDesignResultSet.Member2CharacteristicResistances.FconcreteC20")});
            this.xrtcFck2.Dpi = 254F;
            this.xrtcFck2.Name = "xrtcFck2";
            this.xrtcFck2.StylePriority.UseTextAlignment = false;
            this.xrtcFck2.Text = "AssemblyScrewDesignResultSet.Member1CharacteristicResistances.FconcreteC20";
            this.xrtcFck2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcFck2.Weight = 0.407064023957733;
            // 
            // xrtcFckS22
            // 
            this.xrtcFckS22.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AssemblyScrewDesignResultSet.Member2CharacteristicResistances.FconcreteE20")});
            this.xrtcFckS22.Dpi = 254F;
            this.xrtcFckS22.Name = "xrtcFckS22";
            this.xrtcFckS22.StylePriority.UseTextAlignment = false;
            this.xrtcFckS22.Text = "xrtcFckS22";
            this.xrtcFckS22.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcFckS22.Weight = 0.4070640239577331;
            // 
            // xrtcFPaxRK2
            // 
            this.xrtcFPaxRK2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AssemblyScrewDesignResultSet.Member2CharacteristicResistances.FPaxRk")});
            this.xrtcFPaxRK2.Dpi = 254F;
            this.xrtcFPaxRK2.Name = "xrtcFPaxRK2";
            this.xrtcFPaxRK2.StylePriority.UseTextAlignment = false;
            this.xrtcFPaxRK2.Text = "AssemblyScrewDesignResultSet.Member1CharacteristicResistances.FPaxRk";
            this.xrtcFPaxRK2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcFPaxRK2.Weight = 0.4070640064892864;
            // 
            // xrtcFhK2
            // 
            this.xrtcFhK2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AssemblyScrewDesignResultSet.Member2CharacteristicResistances.FhK")});
            this.xrtcFhK2.Dpi = 254F;
            this.xrtcFhK2.Name = "xrtcFhK2";
            this.xrtcFhK2.StylePriority.UseTextAlignment = false;
            this.xrtcFhK2.Text = "AssemblyScrewDesignResultSet.Member1CharacteristicResistances.FhK";
            this.xrtcFhK2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcFhK2.Weight = 0.40706400648928615;
            // 
            // xrtcFvRK2
            // 
            this.xrtcFvRK2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrtcFvRK2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AssemblyScrewDesignResultSet.Member2CharacteristicResistances.FvRk")});
            this.xrtcFvRK2.Dpi = 254F;
            this.xrtcFvRK2.Name = "xrtcFvRK2";
            this.xrtcFvRK2.StylePriority.UseBorders = false;
            this.xrtcFvRK2.StylePriority.UseTextAlignment = false;
            this.xrtcFvRK2.Text = "AssemblyScrewDesignResultSet.Member1CharacteristicResistances.FvRk";
            this.xrtcFvRK2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcFvRK2.Weight = 0.40612664247292346;
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell4.Dpi = 254F;
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.StylePriority.UseBorders = false;
            this.xrTableCell4.Weight = 0.01617431766583395;
            // 
            // xrtrData3
            // 
            this.xrtrData3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcMember3Header,
            this.xrtcMyRk3,
            this.xrtcFtensk3,
            this.xrtcAngleS13,
            this.xrtcFTaxRkS13,
            this.xrtcAngleS23,
            this.xrtcFTaxRkS23,
            this.xrtcFTaxRk3,
            this.xrtcFck3,
            this.xrtcFckS23,
            this.xrtcFPaxRK3,
            this.xrtcFhK3,
            this.xrtcFvRK3,
            this.xrTableCell14});
            this.xrtrData3.Dpi = 254F;
            this.xrtrData3.Name = "xrtrData3";
            this.xrtrData3.Weight = 0.8;
            // 
            // xrtcMember3Header
            // 
            this.xrtcMember3Header.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(243)))));
            this.xrtcMember3Header.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrtcMember3Header.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AssemblyScrewDesignResultSet.Name3rd")});
            this.xrtcMember3Header.Dpi = 254F;
            this.xrtcMember3Header.Name = "xrtcMember3Header";
            this.xrtcMember3Header.StylePriority.UseBackColor = false;
            this.xrtcMember3Header.StylePriority.UseBorders = false;
            this.xrtcMember3Header.StylePriority.UseTextAlignment = false;
            this.xrtcMember3Header.Text = "d3";
            this.xrtcMember3Header.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrtcMember3Header.Weight = 1;
            // 
            // xrtcMyRk3
            // 
            this.xrtcMyRk3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AssemblyScrewDesignResultSet.Member3CharacteristicResistances.My_Rk")});
            this.xrtcMyRk3.Dpi = 254F;
            this.xrtcMyRk3.Name = "xrtcMyRk3";
            this.xrtcMyRk3.StylePriority.UseTextAlignment = false;
            this.xrtcMyRk3.Text = "xrtcMyRk3";
            this.xrtcMyRk3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcMyRk3.Weight = 0.40706403011839015;
            // 
            // xrtcFtensk3
            // 
            this.xrtcFtensk3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AssemblyScrewDesignResultSet.Member3CharacteristicResistances.Ftensk")});
            this.xrtcFtensk3.Dpi = 254F;
            this.xrtcFtensk3.Name = "xrtcFtensk3";
            this.xrtcFtensk3.StylePriority.UseTextAlignment = false;
            this.xrtcFtensk3.Text = "xrtcFtensk3";
            this.xrtcFtensk3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcFtensk3.Weight = 0.40706403011840264;
            // 
            // xrtcAngleS13
            // 
            this.xrtcAngleS13.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AssemblyScrewDesignResultSet.Member3CharacteristicResistances.AngleS1")});
            this.xrtcAngleS13.Dpi = 254F;
            this.xrtcAngleS13.Name = "xrtcAngleS13";
            this.xrtcAngleS13.StylePriority.UseTextAlignment = false;
            this.xrtcAngleS13.Text = "xrtcAngleS13";
            this.xrtcAngleS13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcAngleS13.Weight = 0.40706402395773306;
            // 
            // xrtcFTaxRkS13
            // 
            this.xrtcFTaxRkS13.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AssemblyScrewDesignResultSet.Member3CharacteristicResistances.FTaxRkS1")});
            this.xrtcFTaxRkS13.Dpi = 254F;
            this.xrtcFTaxRkS13.Name = "xrtcFTaxRkS13";
            this.xrtcFTaxRkS13.StylePriority.UseTextAlignment = false;
            this.xrtcFTaxRkS13.Text = "xrtcFTaxRkS13";
            this.xrtcFTaxRkS13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcFTaxRkS13.Weight = 0.4070640239577331;
            // 
            // xrtcAngleS23
            // 
            this.xrtcAngleS23.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AssemblyScrewDesignResultSet.Member3CharacteristicResistances.AngleS2")});
            this.xrtcAngleS23.Dpi = 254F;
            this.xrtcAngleS23.Name = "xrtcAngleS23";
            this.xrtcAngleS23.StylePriority.UseTextAlignment = false;
            this.xrtcAngleS23.Text = "xrtcAngleS23";
            this.xrtcAngleS23.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcAngleS23.Weight = 0.40706400852242586;
            // 
            // xrtcFTaxRkS23
            // 
            this.xrtcFTaxRkS23.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AssemblyScrewDesignResultSet.Member3CharacteristicResistances.FTaxRkS2")});
            this.xrtcFTaxRkS23.Dpi = 254F;
            this.xrtcFTaxRkS23.Name = "xrtcFTaxRkS23";
            this.xrtcFTaxRkS23.StylePriority.UseTextAlignment = false;
            this.xrtcFTaxRkS23.Text = "xrtcFTaxRkS23";
            this.xrtcFTaxRkS23.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcFTaxRkS23.Weight = 0.40706400852242586;
            // 
            // xrtcFTaxRk3
            // 
            this.xrtcFTaxRk3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AssemblyScrewDesignResultSet.Member3CharacteristicResistances.FTaxRk")});
            this.xrtcFTaxRk3.Dpi = 254F;
            this.xrtcFTaxRk3.Name = "xrtcFTaxRk3";
            this.xrtcFTaxRk3.StylePriority.UseTextAlignment = false;
            this.xrtcFTaxRk3.Text = "xrtcFTaxRk3";
            this.xrtcFTaxRk3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcFTaxRk3.Weight = 0.4070640228768926;
            // 
            // xrtcFck3
            // 
            this.xrtcFck3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AssemblyScrewDesignResultSet.Member3CharacteristicResistances.FconcreteC20")});
            this.xrtcFck3.Dpi = 254F;
            this.xrtcFck3.Name = "xrtcFck3";
            this.xrtcFck3.StylePriority.UseTextAlignment = false;
            this.xrtcFck3.Text = "xrtcFck3";
            this.xrtcFck3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcFck3.Weight = 0.4070640215438984;
            // 
            // xrtcFckS23
            // 
            this.xrtcFckS23.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AssemblyScrewDesignResultSet.Member3CharacteristicResistances.FconcreteE20")});
            this.xrtcFckS23.Dpi = 254F;
            this.xrtcFckS23.Name = "xrtcFckS23";
            this.xrtcFckS23.StylePriority.UseTextAlignment = false;
            this.xrtcFckS23.Text = "xrtcFckS23";
            this.xrtcFckS23.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcFckS23.Weight = 0.4070640215438984;
            // 
            // xrtcFPaxRK3
            // 
            this.xrtcFPaxRK3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AssemblyScrewDesignResultSet.Member3CharacteristicResistances.FPaxRk")});
            this.xrtcFPaxRK3.Dpi = 254F;
            this.xrtcFPaxRK3.Name = "xrtcFPaxRK3";
            this.xrtcFPaxRK3.StylePriority.UseTextAlignment = false;
            this.xrtcFPaxRK3.Text = "xrtcFPaxRK3";
            this.xrtcFPaxRK3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcFPaxRK3.Weight = 0.4070640064892982;
            // 
            // xrtcFhK3
            // 
            this.xrtcFhK3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AssemblyScrewDesignResultSet.Member3CharacteristicResistances.FhK")});
            this.xrtcFhK3.Dpi = 254F;
            this.xrtcFhK3.Name = "xrtcFhK3";
            this.xrtcFhK3.StylePriority.UseTextAlignment = false;
            this.xrtcFhK3.Text = "xrtcFhK3";
            this.xrtcFhK3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcFhK3.Weight = 0.4070640064892859;
            // 
            // xrtcFvRK3
            // 
            this.xrtcFvRK3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AssemblyScrewDesignResultSet.Member3CharacteristicResistances.FvRk")});
            this.xrtcFvRK3.Dpi = 254F;
            this.xrtcFvRK3.Name = "xrtcFvRK3";
            this.xrtcFvRK3.StylePriority.UseBorders = false;
            this.xrtcFvRK3.StylePriority.UseTextAlignment = false;
            this.xrtcFvRK3.Text = "xrtcFvRK3";
            this.xrtcFvRK3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcFvRK3.Weight = 0.40612668973113236;
            // 
            // xrTableCell14
            // 
            this.xrTableCell14.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell14.Dpi = 254F;
            this.xrTableCell14.Name = "xrTableCell14";
            this.xrTableCell14.StylePriority.UseBorders = false;
            this.xrTableCell14.Weight = 0.016174270407625063;
            // 
            // xrCharacteristicResistancesHeader
            // 
            this.xrCharacteristicResistancesHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(151)))), ((int)(((byte)(154)))), ((int)(((byte)(156)))));
            this.xrCharacteristicResistancesHeader.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrCharacteristicResistancesHeader.Dpi = 254F;
            this.xrCharacteristicResistancesHeader.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrCharacteristicResistancesHeader.ForeColor = System.Drawing.Color.White;
            this.xrCharacteristicResistancesHeader.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrCharacteristicResistancesHeader.Name = "xrCharacteristicResistancesHeader";
            this.xrCharacteristicResistancesHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 13, 0, 0, 254F);
            this.xrCharacteristicResistancesHeader.SizeF = new System.Drawing.SizeF(952.5F, 63.5F);
            this.xrCharacteristicResistancesHeader.StylePriority.UseBackColor = false;
            this.xrCharacteristicResistancesHeader.StylePriority.UseBorders = false;
            this.xrCharacteristicResistancesHeader.StylePriority.UseFont = false;
            this.xrCharacteristicResistancesHeader.StylePriority.UseForeColor = false;
            this.xrCharacteristicResistancesHeader.StylePriority.UsePadding = false;
            this.xrCharacteristicResistancesHeader.StylePriority.UseTextAlignment = false;
            this.xrCharacteristicResistancesHeader.Text = "Charakteristické odolnosti";
            this.xrCharacteristicResistancesHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrAccidentalGammaMNote
            // 
            this.xrAccidentalGammaMNote.CanShrink = true;
            this.xrAccidentalGammaMNote.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ProductDesignSettings.ErrorFactorsRepresentativeGammaM")});
            this.xrAccidentalGammaMNote.Dpi = 254F;
            this.xrAccidentalGammaMNote.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrAccidentalGammaMNote.LocationFloat = new DevExpress.Utils.PointFloat(0.0009285609F, 50.80003F);
            this.xrAccidentalGammaMNote.Name = "xrAccidentalGammaMNote";
            this.xrAccidentalGammaMNote.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 13, 0, 0, 254F);
            this.xrAccidentalGammaMNote.SizeF = new System.Drawing.SizeF(1905F, 40.63965F);
            this.xrAccidentalGammaMNote.StylePriority.UseFont = false;
            this.xrAccidentalGammaMNote.StylePriority.UsePadding = false;
            this.xrAccidentalGammaMNote.Text = "Řešení v soc. stavu MSÚ - Účinky zatížení jsou odvozeny nepřímo z deformace konstru" +
    "kce z naměřeného normálového napětí.";
            // 
            // xrtCharacteristicResistancesHeader
            // 
            this.xrtCharacteristicResistancesHeader.Dpi = 254F;
            this.xrtCharacteristicResistancesHeader.LocationFloat = new DevExpress.Utils.PointFloat(0F, 63.5F);
            this.xrtCharacteristicResistancesHeader.Name = "xrtCharacteristicResistancesHeader";
            this.xrtCharacteristicResistancesHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 13, 0, 0, 254F);
            this.xrtCharacteristicResistancesHeader.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrtrHeader,
            this.xrtrUnits});
            this.xrtCharacteristicResistancesHeader.SizeF = new System.Drawing.SizeF(1905.001F, 101.6F);
            this.xrtCharacteristicResistancesHeader.StylePriority.UsePadding = false;
            // 
            // xrtrHeader
            // 
            this.xrtrHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(243)))));
            this.xrtrHeader.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell213,
            this.xrtcMyRkHeader,
            this.xrtcFtenskHeader,
            this.xrtcAngleS1Header,
            this.xrtcFTaxRkS1Header,
            this.xrtcAngleS2Header,
            this.xrtcFTaxRkS2Header,
            this.xrtcFTaxRkHeader,
            this.xrtcFckHeader,
            this.xrtcFckS2Header,
            this.xrtcFPaxRkHeader,
            this.xrtcFhkHeader,
            this.xrtcFvRkHeader,
            this.xrTableCell1});
            this.xrtrHeader.Dpi = 254F;
            this.xrtrHeader.Name = "xrtrHeader";
            this.xrtrHeader.StylePriority.UseBackColor = false;
            this.xrtrHeader.Weight = 0.8;
            // 
            // xrTableCell213
            // 
            this.xrTableCell213.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(243)))));
            this.xrTableCell213.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrTableCell213.Dpi = 254F;
            this.xrTableCell213.Name = "xrTableCell213";
            this.xrTableCell213.StylePriority.UseBackColor = false;
            this.xrTableCell213.StylePriority.UseBorders = false;
            this.xrTableCell213.Weight = 1;
            // 
            // xrtcMyRkHeader
            // 
            this.xrtcMyRkHeader.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrtcMyRkHeader.Dpi = 254F;
            this.xrtcMyRkHeader.Name = "xrtcMyRkHeader";
            this.xrtcMyRkHeader.StylePriority.UseBorders = false;
            this.xrtcMyRkHeader.StylePriority.UseTextAlignment = false;
            this.xrtcMyRkHeader.Text = "MyRk";
            this.xrtcMyRkHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcMyRkHeader.Weight = 0.4070640322939303;
            // 
            // xrtcFtenskHeader
            // 
            this.xrtcFtenskHeader.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrtcFtenskHeader.Dpi = 254F;
            this.xrtcFtenskHeader.Name = "xrtcFtenskHeader";
            this.xrtcFtenskHeader.StylePriority.UseBorders = false;
            this.xrtcFtenskHeader.StylePriority.UseTextAlignment = false;
            this.xrtcFtenskHeader.Text = "Ftensk";
            this.xrtcFtenskHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcFtenskHeader.Weight = 0.4070640322939305;
            // 
            // xrtcAngleS1Header
            // 
            this.xrtcAngleS1Header.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrtcAngleS1Header.Dpi = 254F;
            this.xrtcAngleS1Header.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Italic);
            this.xrtcAngleS1Header.Name = "xrtcAngleS1Header";
            this.xrtcAngleS1Header.StylePriority.UseBorders = false;
            this.xrtcAngleS1Header.StylePriority.UseFont = false;
            this.xrtcAngleS1Header.StylePriority.UseTextAlignment = false;
            this.xrtcAngleS1Header.Text = "αS1";
            this.xrtcAngleS1Header.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcAngleS1Header.Weight = 0.40706400614913396;
            // 
            // xrtcFTaxRkS1Header
            // 
            this.xrtcFTaxRkS1Header.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrtcFTaxRkS1Header.Dpi = 254F;
            this.xrtcFTaxRkS1Header.Name = "xrtcFTaxRkS1Header";
            this.xrtcFTaxRkS1Header.StylePriority.UseBorders = false;
            this.xrtcFTaxRkS1Header.StylePriority.UseTextAlignment = false;
            this.xrtcFTaxRkS1Header.Text = "FTaxRk,S1";
            this.xrtcFTaxRkS1Header.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcFTaxRkS1Header.Weight = 0.40706400614913396;
            // 
            // xrtcAngleS2Header
            // 
            this.xrtcAngleS2Header.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrtcAngleS2Header.Dpi = 254F;
            this.xrtcAngleS2Header.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrtcAngleS2Header.Name = "xrtcAngleS2Header";
            this.xrtcAngleS2Header.StylePriority.UseBorders = false;
            this.xrtcAngleS2Header.StylePriority.UseFont = false;
            this.xrtcAngleS2Header.StylePriority.UseTextAlignment = false;
            this.xrtcAngleS2Header.Text = "αS2";
            this.xrtcAngleS2Header.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcAngleS2Header.Weight = 0.4070640061491339;
            // 
            // xrtcFTaxRkS2Header
            // 
            this.xrtcFTaxRkS2Header.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrtcFTaxRkS2Header.Dpi = 254F;
            this.xrtcFTaxRkS2Header.Name = "xrtcFTaxRkS2Header";
            this.xrtcFTaxRkS2Header.StylePriority.UseBorders = false;
            this.xrtcFTaxRkS2Header.StylePriority.UseTextAlignment = false;
            this.xrtcFTaxRkS2Header.Text = "FTaxRk,S2";
            this.xrtcFTaxRkS2Header.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcFTaxRkS2Header.Weight = 0.40706400614913396;
            // 
            // xrtcFTaxRkHeader
            // 
            this.xrtcFTaxRkHeader.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrtcFTaxRkHeader.Dpi = 254F;
            this.xrtcFTaxRkHeader.Name = "xrtcFTaxRkHeader";
            this.xrtcFTaxRkHeader.StylePriority.UseBorders = false;
            this.xrtcFTaxRkHeader.StylePriority.UseTextAlignment = false;
            this.xrtcFTaxRkHeader.Text = "FTaxRk";
            this.xrtcFTaxRkHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcFTaxRkHeader.Weight = 0.40706402486692533;
            // 
            // xrtcFckHeader
            // 
            this.xrtcFckHeader.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrtcFckHeader.Dpi = 254F;
            this.xrtcFckHeader.Name = "xrtcFckHeader";
            this.xrtcFckHeader.StylePriority.UseBorders = false;
            this.xrtcFckHeader.StylePriority.UseTextAlignment = false;
            this.xrtcFckHeader.Text = "fck,C20";
            this.xrtcFckHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcFckHeader.Weight = 0.4070640235339371;
            // 
            // xrtcFckS2Header
            // 
            this.xrtcFckS2Header.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrtcFckS2Header.Dpi = 254F;
            this.xrtcFckS2Header.Name = "xrtcFckS2Header";
            this.xrtcFckS2Header.StylePriority.UseBorders = false;
            this.xrtcFckS2Header.StylePriority.UseTextAlignment = false;
            this.xrtcFckS2Header.Text = "fck,E20";
            this.xrtcFckS2Header.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcFckS2Header.Weight = 0.4070640235339371;
            // 
            // xrtcFPaxRkHeader
            // 
            this.xrtcFPaxRkHeader.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrtcFPaxRkHeader.Dpi = 254F;
            this.xrtcFPaxRkHeader.Name = "xrtcFPaxRkHeader";
            this.xrtcFPaxRkHeader.StylePriority.UseBorders = false;
            this.xrtcFPaxRkHeader.StylePriority.UseTextAlignment = false;
            this.xrtcFPaxRkHeader.Text = "FPaxRk";
            this.xrtcFPaxRkHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcFPaxRkHeader.Weight = 0.4070640086648264;
            // 
            // xrtcFhkHeader
            // 
            this.xrtcFhkHeader.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrtcFhkHeader.Dpi = 254F;
            this.xrtcFhkHeader.Name = "xrtcFhkHeader";
            this.xrtcFhkHeader.StylePriority.UseBorders = false;
            this.xrtcFhkHeader.StylePriority.UseTextAlignment = false;
            this.xrtcFhkHeader.Text = "FhK";
            this.xrtcFhkHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcFhkHeader.Weight = 0.4070640086648264;
            // 
            // xrtcFvRkHeader
            // 
            this.xrtcFvRkHeader.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrtcFvRkHeader.Dpi = 254F;
            this.xrtcFvRkHeader.Name = "xrtcFvRkHeader";
            this.xrtcFvRkHeader.StylePriority.UseBorders = false;
            this.xrtcFvRkHeader.StylePriority.UseTextAlignment = false;
            this.xrtcFvRkHeader.Text = "FvRk";
            this.xrtcFvRkHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcFvRkHeader.Weight = 0.4061266656380734;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell1.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell1.Dpi = 254F;
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.StylePriority.UseBackColor = false;
            this.xrTableCell1.StylePriority.UseBorders = false;
            this.xrTableCell1.Weight = 0.016174276374801053;
            // 
            // xrtrUnits
            // 
            this.xrtrUnits.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell229,
            this.xrtcMyRkUnit,
            this.xrtcFtenskUnit,
            this.xrtcAngleS1Unit,
            this.xrtcFTaxRkS1Unit,
            this.xrtcAngleS2Unit,
            this.xrtcFTaxRkS2Unit,
            this.xrtcFTaxRkUnit,
            this.xrtcFckUnit,
            this.xrtcFckS2Unit,
            this.xrtcFPaxRKUnit,
            this.xrtcFhKUnit,
            this.xrtcFvRKUnit,
            this.xrTableCell2});
            this.xrtrUnits.Dpi = 254F;
            this.xrtrUnits.Name = "xrtrUnits";
            this.xrtrUnits.Weight = 0.7999999999999999;
            // 
            // xrTableCell229
            // 
            this.xrTableCell229.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(243)))));
            this.xrTableCell229.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell229.Dpi = 254F;
            this.xrTableCell229.Name = "xrTableCell229";
            this.xrTableCell229.StylePriority.UseBackColor = false;
            this.xrTableCell229.StylePriority.UseBorders = false;
            this.xrTableCell229.Weight = 1;
            // 
            // xrtcMyRkUnit
            // 
            this.xrtcMyRkUnit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(243)))));
            this.xrtcMyRkUnit.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtcMyRkUnit.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AssemblyScrewDesignResultSet.ActiveSolutionProduct", "{0:<i>M<sub>Rk</sub></i>}")});
            this.xrtcMyRkUnit.Dpi = 254F;
            this.xrtcMyRkUnit.Name = "xrtcMyRkUnit";
            this.xrtcMyRkUnit.StylePriority.UseBackColor = false;
            this.xrtcMyRkUnit.StylePriority.UseBorders = false;
            this.xrtcMyRkUnit.StylePriority.UseTextAlignment = false;
            this.xrtcMyRkUnit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcMyRkUnit.Weight = 0.4070640322939303;
            // 
            // xrtcFtenskUnit
            // 
            this.xrtcFtenskUnit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(243)))));
            this.xrtcFtenskUnit.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtcFtenskUnit.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AssemblyScrewDesignResultSet.ActiveSolutionProduct", "{0:<i>F</i><sub>tensk</sub>}")});
            this.xrtcFtenskUnit.Dpi = 254F;
            this.xrtcFtenskUnit.Name = "xrtcFtenskUnit";
            this.xrtcFtenskUnit.StylePriority.UseBackColor = false;
            this.xrtcFtenskUnit.StylePriority.UseBorders = false;
            this.xrtcFtenskUnit.StylePriority.UseTextAlignment = false;
            this.xrtcFtenskUnit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcFtenskUnit.Weight = 0.40706403229394283;
            // 
            // xrtcAngleS1Unit
            // 
            this.xrtcAngleS1Unit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(243)))));
            this.xrtcAngleS1Unit.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtcAngleS1Unit.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AssemblyScrewDesignResultSet.ActiveSolutionProduct", "{0:°}")});
            this.xrtcAngleS1Unit.Dpi = 254F;
            this.xrtcAngleS1Unit.Name = "xrtcAngleS1Unit";
            this.xrtcAngleS1Unit.StylePriority.UseBackColor = false;
            this.xrtcAngleS1Unit.StylePriority.UseBorders = false;
            this.xrtcAngleS1Unit.StylePriority.UseTextAlignment = false;
            this.xrtcAngleS1Unit.Text = "xrtcAngleS1Unit";
            this.xrtcAngleS1Unit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcAngleS1Unit.Weight = 0.40706400614913396;
            // 
            // xrtcFTaxRkS1Unit
            // 
            this.xrtcFTaxRkS1Unit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(243)))));
            this.xrtcFTaxRkS1Unit.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtcFTaxRkS1Unit.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AssemblyScrewDesignResultSet.ActiveSolutionProduct", "{0:<i>F</i><sub>ax,Rk,S1</sub>}")});
            this.xrtcFTaxRkS1Unit.Dpi = 254F;
            this.xrtcFTaxRkS1Unit.Name = "xrtcFTaxRkS1Unit";
            this.xrtcFTaxRkS1Unit.StylePriority.UseBackColor = false;
            this.xrtcFTaxRkS1Unit.StylePriority.UseBorders = false;
            this.xrtcFTaxRkS1Unit.StylePriority.UseTextAlignment = false;
            this.xrtcFTaxRkS1Unit.Text = "xrtcFTaxRkS1Unit";
            this.xrtcFTaxRkS1Unit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcFTaxRkS1Unit.Weight = 0.407064006149134;
            // 
            // xrtcAngleS2Unit
            // 
            this.xrtcAngleS2Unit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(243)))));
            this.xrtcAngleS2Unit.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtcAngleS2Unit.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AssemblyScrewDesignResultSet.ActiveSolutionProduct", "{0:°}")});
            this.xrtcAngleS2Unit.Dpi = 254F;
            this.xrtcAngleS2Unit.Name = "xrtcAngleS2Unit";
            this.xrtcAngleS2Unit.StylePriority.UseBackColor = false;
            this.xrtcAngleS2Unit.StylePriority.UseBorders = false;
            this.xrtcAngleS2Unit.StylePriority.UseTextAlignment = false;
            this.xrtcAngleS2Unit.Text = "xrtcAngleS2Unit";
            this.xrtcAngleS2Unit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcAngleS2Unit.Weight = 0.4070640061491279;
            // 
            // xrtcFTaxRkS2Unit
            // 
            this.xrtcFTaxRkS2Unit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(243)))));
            this.xrtcFTaxRkS2Unit.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtcFTaxRkS2Unit.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AssemblyScrewDesignResultSet.ActiveSolutionProduct", "{0:<i>F</i><sub>ax,Rk,S2</sub>}")});
            this.xrtcFTaxRkS2Unit.Dpi = 254F;
            this.xrtcFTaxRkS2Unit.Name = "xrtcFTaxRkS2Unit";
            this.xrtcFTaxRkS2Unit.StylePriority.UseBackColor = false;
            this.xrtcFTaxRkS2Unit.StylePriority.UseBorders = false;
            this.xrtcFTaxRkS2Unit.StylePriority.UseTextAlignment = false;
            this.xrtcFTaxRkS2Unit.Text = "xrtcFTaxRkS2Unit";
            this.xrtcFTaxRkS2Unit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcFTaxRkS2Unit.Weight = 0.4070640061491279;
            // 
            // xrtcFTaxRkUnit
            // 
            this.xrtcFTaxRkUnit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(243)))));
            this.xrtcFTaxRkUnit.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtcFTaxRkUnit.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AssemblyScrewDesignResultSet.ActiveSolutionProduct", "{0:<i>F</i><sub>ax,Rk</sub>}")});
            this.xrtcFTaxRkUnit.Dpi = 254F;
            this.xrtcFTaxRkUnit.Name = "xrtcFTaxRkUnit";
            this.xrtcFTaxRkUnit.StylePriority.UseBackColor = false;
            this.xrtcFTaxRkUnit.StylePriority.UseBorders = false;
            this.xrtcFTaxRkUnit.StylePriority.UseTextAlignment = false;
            this.xrtcFTaxRkUnit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcFTaxRkUnit.Weight = 0.4070640248669253;
            // 
            // xrtcFckUnit
            // 
            this.xrtcFckUnit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(243)))));
            this.xrtcFckUnit.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtcFckUnit.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AssemblyScrewDesignResultSet.ActiveSolutionProduct", "{0:<i>f</i><sub>ck,C20</sub>}")});
            this.xrtcFckUnit.Dpi = 254F;
            this.xrtcFckUnit.Name = "xrtcFckUnit";
            this.xrtcFckUnit.StylePriority.UseBackColor = false;
            this.xrtcFckUnit.StylePriority.UseBorders = false;
            this.xrtcFckUnit.StylePriority.UseTextAlignment = false;
            this.xrtcFckUnit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcFckUnit.Weight = 0.407064023533937;
            // 
            // xrtcFckS2Unit
            // 
            this.xrtcFckS2Unit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(243)))));
            this.xrtcFckS2Unit.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtcFckS2Unit.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AssemblyScrewDesignResultSet.ActiveSolutionProduct", "{0:<i>f</i><sub>ck,E20</sub>}")});
            this.xrtcFckS2Unit.Dpi = 254F;
            this.xrtcFckS2Unit.Name = "xrtcFckS2Unit";
            this.xrtcFckS2Unit.StylePriority.UseBackColor = false;
            this.xrtcFckS2Unit.StylePriority.UseBorders = false;
            this.xrtcFckS2Unit.StylePriority.UseTextAlignment = false;
            this.xrtcFckS2Unit.Text = "xrtcFckS2Unit";
            this.xrtcFckS2Unit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcFckS2Unit.Weight = 0.407064023533937;
            // 
            // xrtcFPaxRKUnit
            // 
            this.xrtcFPaxRKUnit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(243)))));
            this.xrtcFPaxRKUnit.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtcFPaxRKUnit.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AssemblyScrewDesignResultSet.ActiveSolutionProduct", "{0:<i>F</i><sub>ax,Rk</sub>}")});
            this.xrtcFPaxRKUnit.Dpi = 254F;
            this.xrtcFPaxRKUnit.Name = "xrtcFPaxRKUnit";
            this.xrtcFPaxRKUnit.StylePriority.UseBackColor = false;
            this.xrtcFPaxRKUnit.StylePriority.UseBorders = false;
            this.xrtcFPaxRKUnit.StylePriority.UseTextAlignment = false;
            this.xrtcFPaxRKUnit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcFPaxRKUnit.Weight = 0.4070640086648385;
            // 
            // xrtcFhKUnit
            // 
            this.xrtcFhKUnit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(243)))));
            this.xrtcFhKUnit.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtcFhKUnit.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AssemblyScrewDesignResultSet.ActiveSolutionProduct", "{0:<i>F</i><sub>h,K</sub>}")});
            this.xrtcFhKUnit.Dpi = 254F;
            this.xrtcFhKUnit.Name = "xrtcFhKUnit";
            this.xrtcFhKUnit.StylePriority.UseBackColor = false;
            this.xrtcFhKUnit.StylePriority.UseBorders = false;
            this.xrtcFhKUnit.StylePriority.UseTextAlignment = false;
            this.xrtcFhKUnit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcFhKUnit.Weight = 0.4070640086648264;
            // 
            // xrtcFvRKUnit
            // 
            this.xrtcFvRKUnit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(243)))));
            this.xrtcFvRKUnit.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtcFvRKUnit.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AssemblyScrewDesignResultSet.ActiveSolutionProduct", "{0:<i>F</i><sub>v,Rk</sub>}")});
            this.xrtcFvRKUnit.Dpi = 254F;
            this.xrtcFvRKUnit.Name = "xrtcFvRKUnit";
            this.xrtcFvRKUnit.StylePriority.UseBackColor = false;
            this.xrtcFvRKUnit.StylePriority.UseBorders = false;
            this.xrtcFvRKUnit.StylePriority.UseTextAlignment = false;
            this.xrtcFvRKUnit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcFvRKUnit.Weight = 0.40612666563807354;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell2.Dpi = 254F;
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.StylePriority.UseBorders = false;
            this.xrTableCell2.Weight = 0.016174276374788896;
            // 
            // TopMargin
            // 
            this.TopMargin.Dpi = 254F;
            this.TopMargin.HeightF = 0F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Dpi = 254F;
            this.BottomMargin.HeightF = 0F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // ShowFPaxRK
            // 
            this.ShowFPaxRK.Name = "ShowFPaxRK";
            this.ShowFPaxRK.Type = typeof(bool);
            this.ShowFPaxRK.ValueInfo = "True";
            this.ShowFPaxRK.Visible = false;
            // 
            // ShowFhK
            // 
            this.ShowFhK.Name = "ShowFhK";
            this.ShowFhK.Type = typeof(bool);
            this.ShowFhK.ValueInfo = "True";
            this.ShowFhK.Visible = false;
            // 
            // ShowFvRK
            // 
            this.ShowFvRK.Name = "ShowFvRK";
            this.ShowFvRK.Type = typeof(bool);
            this.ShowFvRK.ValueInfo = "True";
            this.ShowFvRK.Visible = false;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrCharacteristicResistancesHeader,
            this.xrtCharacteristicResistancesHeader});
            this.ReportHeader.Dpi = 254F;
            this.ReportHeader.HeightF = 165.1F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrFTaxRkNote,
            this.xrJBCScrewsNote,
            this.xrtCharacteristicResistancesFooter,
            this.xrAccidentalGammaMNote});
            this.ReportFooter.Dpi = 254F;
            this.ReportFooter.HeightF = 187.8542F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // xrFTaxRkNote
            // 
            this.xrFTaxRkNote.CanShrink = true;
            this.xrFTaxRkNote.Dpi = 254F;
            this.xrFTaxRkNote.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrFTaxRkNote.LocationFloat = new DevExpress.Utils.PointFloat(0.001009305F, 91.43967F);
            this.xrFTaxRkNote.Name = "xrFTaxRkNote";
            this.xrFTaxRkNote.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 13, 0, 0, 254F);
            this.xrFTaxRkNote.SizeF = new System.Drawing.SizeF(1905F, 40.63965F);
            this.xrFTaxRkNote.StylePriority.UseFont = false;
            this.xrFTaxRkNote.StylePriority.UsePadding = false;
            this.xrFTaxRkNote.Text = "Osové zatížení šroubů je odvozeno z horizontálních svislých šroubů 26.11.2020";
            // 
            // xrJBCScrewsNote
            // 
            this.xrJBCScrewsNote.CanShrink = true;
            this.xrJBCScrewsNote.Dpi = 254F;
            this.xrJBCScrewsNote.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrJBCScrewsNote.LocationFloat = new DevExpress.Utils.PointFloat(0.001009305F, 132.0793F);
            this.xrJBCScrewsNote.Name = "xrJBCScrewsNote";
            this.xrJBCScrewsNote.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 13, 0, 0, 254F);
            this.xrJBCScrewsNote.SizeF = new System.Drawing.SizeF(1905F, 40.63965F);
            this.xrJBCScrewsNote.StylePriority.UseFont = false;
            this.xrJBCScrewsNote.StylePriority.UsePadding = false;
            this.xrJBCScrewsNote.Text = "Smyková únosnost je odvozena z homogenního průřezu šroubu. Pevnost šroubu v místě " +
    "závitu je uvažována jako menší.";
            // 
            // xrtCharacteristicResistancesFooter
            // 
            this.xrtCharacteristicResistancesFooter.Dpi = 254F;
            this.xrtCharacteristicResistancesFooter.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrtCharacteristicResistancesFooter.Name = "xrtCharacteristicResistancesFooter";
            this.xrtCharacteristicResistancesFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 13, 0, 0, 254F);
            this.xrtCharacteristicResistancesFooter.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrtrGammaM});
            this.xrtCharacteristicResistancesFooter.SizeF = new System.Drawing.SizeF(1905.001F, 50.8F);
            this.xrtCharacteristicResistancesFooter.StylePriority.UsePadding = false;
            // 
            // xrtrGammaM
            // 
            this.xrtrGammaM.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcGammaMHeader,
            this.xrtcMyRkGammaM,
            this.xrtcFtenskGammaM,
            this.xrtcAngleS1GammaM,
            this.xrtcFTaxRkS1GammaM,
            this.xrtcAngleS2GammaM,
            this.xrtcFTaxRkS2GammaM,
            this.xrtcFTaxRkGammaM,
            this.xrtcFckGammaM,
            this.xrtcFckS2GammaM,
            this.xrtcFPaxRKGammaM,
            this.xrtcFhKGammaM,
            this.xrtcFvRKGammaM,
            this.xrTableCell5});
            this.xrtrGammaM.Dpi = 254F;
            this.xrtrGammaM.Name = "xrtrGammaM";
            this.xrtrGammaM.Weight = 0.8;
            // 
            // xrtcGammaMHeader
            // 
            this.xrtcGammaMHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(243)))));
            this.xrtcGammaMHeader.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtcGammaMHeader.Dpi = 254F;
            this.xrtcGammaMHeader.Name = "xrtcGammaMHeader";
            this.xrtcGammaMHeader.StylePriority.UseBackColor = false;
            this.xrtcGammaMHeader.StylePriority.UseBorders = false;
            this.xrtcGammaMHeader.StylePriority.UseTextAlignment = false;
            this.xrtcGammaMHeader.Text = " ";
            this.xrtcGammaMHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrtcGammaMHeader.Weight = 1;
            // 
            // xrtcMyRkGammaM
            // 
            this.xrtcMyRkGammaM.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtcMyRkGammaM.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AssemblyScrewDesignResultSet.MyRkGammaM")});
            this.xrtcMyRkGammaM.Dpi = 254F;
            this.xrtcMyRkGammaM.Name = "xrtcMyRkGammaM";
            this.xrtcMyRkGammaM.StylePriority.UseBorders = false;
            this.xrtcMyRkGammaM.StylePriority.UseTextAlignment = false;
            this.xrtcMyRkGammaM.Text = "MyRkGammaM";
            this.xrtcMyRkGammaM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcMyRkGammaM.Weight = 0.40706403011839015;
            // 
            // xrtcFtenskGammaM
            // 
            this.xrtcFtenskGammaM.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtcFtenskGammaM.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AssemblyScrewDesignResultSet.FtenskGammaM")});
            this.xrtcFtenskGammaM.Dpi = 254F;
            this.xrtcFtenskGammaM.Name = "xrtcFtenskGammaM";
            this.xrtcFtenskGammaM.StylePriority.UseBorders = false;
            this.xrtcFtenskGammaM.StylePriority.UseTextAlignment = false;
            this.xrtcFtenskGammaM.Text = "FtenskGammaM";
            this.xrtcFtenskGammaM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcFtenskGammaM.Weight = 0.40706403011840264;
            // 
            // xrtcAngleS1GammaM
            // 
            this.xrtcAngleS1GammaM.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtcAngleS1GammaM.Dpi = 254F;
            this.xrtcAngleS1GammaM.Name = "xrtcAngleS1GammaM";
            this.xrtcAngleS1GammaM.StylePriority.UseBorders = false;
            this.xrtcAngleS1GammaM.StylePriority.UseTextAlignment = false;
            this.xrtcAngleS1GammaM.Text = "-";
            this.xrtcAngleS1GammaM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcAngleS1GammaM.Weight = 0.40706400852243185;
            // 
            // xrtcFTaxRkS1GammaM
            // 
            this.xrtcFTaxRkS1GammaM.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtcFTaxRkS1GammaM.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AssemblyScrewDesignResultSet.FTaxRkGammaM")});
            this.xrtcFTaxRkS1GammaM.Dpi = 254F;
            this.xrtcFTaxRkS1GammaM.Name = "xrtcFTaxRkS1GammaM";
            this.xrtcFTaxRkS1GammaM.StylePriority.UseBorders = false;
            this.xrtcFTaxRkS1GammaM.StylePriority.UseTextAlignment = false;
            this.xrtcFTaxRkS1GammaM.Text = "xrtcFTaxRkS1GammaM";
            this.xrtcFTaxRkS1GammaM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcFTaxRkS1GammaM.Weight = 0.40706400852243185;
            // 
            // xrtcAngleS2GammaM
            // 
            this.xrtcAngleS2GammaM.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtcAngleS2GammaM.Dpi = 254F;
            this.xrtcAngleS2GammaM.Name = "xrtcAngleS2GammaM";
            this.xrtcAngleS2GammaM.StylePriority.UseBorders = false;
            this.xrtcAngleS2GammaM.StylePriority.UseTextAlignment = false;
            this.xrtcAngleS2GammaM.Text = "-";
            this.xrtcAngleS2GammaM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcAngleS2GammaM.Weight = 0.40706400852242586;
            // 
            // xrtcFTaxRkS2GammaM
            // 
            this.xrtcFTaxRkS2GammaM.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtcFTaxRkS2GammaM.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AssemblyScrewDesignResultSet.FTaxRkGammaM")});
            this.xrtcFTaxRkS2GammaM.Dpi = 254F;
            this.xrtcFTaxRkS2GammaM.Name = "xrtcFTaxRkS2GammaM";
            this.xrtcFTaxRkS2GammaM.StylePriority.UseBorders = false;
            this.xrtcFTaxRkS2GammaM.StylePriority.UseTextAlignment = false;
            this.xrtcFTaxRkS2GammaM.Text = "xrtcFTaxRkS2GammaM";
            this.xrtcFTaxRkS2GammaM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcFTaxRkS2GammaM.Weight = 0.4070640085224258;
            // 
            // xrtcFTaxRkGammaM
            // 
            this.xrtcFTaxRkGammaM.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtcFTaxRkGammaM.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AssemblyScrewDesignResultSet.FTaxRkGammaM")});
            this.xrtcFTaxRkGammaM.Dpi = 254F;
            this.xrtcFTaxRkGammaM.Name = "xrtcFTaxRkGammaM";
            this.xrtcFTaxRkGammaM.StylePriority.UseBorders = false;
            this.xrtcFTaxRkGammaM.StylePriority.UseTextAlignment = false;
            this.xrtcFTaxRkGammaM.Text = "FTaxRkGammaM";
            this.xrtcFTaxRkGammaM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcFTaxRkGammaM.Weight = 0.40706402529072117;
            // 
            // xrtcFckGammaM
            // 
            this.xrtcFckGammaM.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtcFckGammaM.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AssemblyScrewDesignResultSet.FckGammaM")});
            this.xrtcFckGammaM.Dpi = 254F;
            this.xrtcFckGammaM.Name = "xrtcFckGammaM";
            this.xrtcFckGammaM.StylePriority.UseBorders = false;
            this.xrtcFckGammaM.StylePriority.UseTextAlignment = false;
            this.xrtcFckGammaM.Text = "FckGammaM";
            this.xrtcFckGammaM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcFckGammaM.Weight = 0.4070640239577331;
            // 
            // xrtcFckS2GammaM
            // 
            this.xrtcFckS2GammaM.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtcFckS2GammaM.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AssemblyScrewDesignResultSet.FckGammaM")});
            this.xrtcFckS2GammaM.Dpi = 254F;
            this.xrtcFckS2GammaM.Name = "xrtcFckS2GammaM";
            this.xrtcFckS2GammaM.StylePriority.UseBorders = false;
            this.xrtcFckS2GammaM.StylePriority.UseTextAlignment = false;
            this.xrtcFckS2GammaM.Text = "xrtcFckS2GammaM";
            this.xrtcFckS2GammaM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcFckS2GammaM.Weight = 0.407064023957733;
            // 
            // xrtcFPaxRKGammaM
            // 
            this.xrtcFPaxRKGammaM.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtcFPaxRKGammaM.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AssemblyScrewDesignResultSet.FPaxRkGammaM")});
            this.xrtcFPaxRKGammaM.Dpi = 254F;
            this.xrtcFPaxRKGammaM.Name = "xrtcFPaxRKGammaM";
            this.xrtcFPaxRKGammaM.StylePriority.UseBorders = false;
            this.xrtcFPaxRKGammaM.StylePriority.UseTextAlignment = false;
            this.xrtcFPaxRKGammaM.Text = "FPaxRkGammaM";
            this.xrtcFPaxRKGammaM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcFPaxRKGammaM.Weight = 0.4070640064892982;
            // 
            // xrtcFhKGammaM
            // 
            this.xrtcFhKGammaM.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtcFhKGammaM.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AssemblyScrewDesignResultSet.FhKGammaM")});
            this.xrtcFhKGammaM.Dpi = 254F;
            this.xrtcFhKGammaM.Name = "xrtcFhKGammaM";
            this.xrtcFhKGammaM.StylePriority.UseBorders = false;
            this.xrtcFhKGammaM.StylePriority.UseTextAlignment = false;
            this.xrtcFhKGammaM.Text = "FhKGammaM";
            this.xrtcFhKGammaM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcFhKGammaM.Weight = 0.407064006489286;
            // 
            // xrtcFvRKGammaM
            // 
            this.xrtcFvRKGammaM.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtcFvRKGammaM.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AssemblyScrewDesignResultSet.FhKGammaM")});
            this.xrtcFvRKGammaM.Dpi = 254F;
            this.xrtcFvRKGammaM.Name = "xrtcFvRKGammaM";
            this.xrtcFvRKGammaM.StylePriority.UseBorders = false;
            this.xrtcFvRKGammaM.StylePriority.UseTextAlignment = false;
            this.xrtcFvRKGammaM.Text = "FhKGammaM";
            this.xrtcFvRKGammaM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrtcFvRKGammaM.Weight = 0.40612666610202797;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell5.Dpi = 254F;
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.StylePriority.UseBorders = false;
            this.xrTableCell5.Weight = 0.016174317665834062;
            // 
            // ShowTwoScrews
            // 
            this.ShowTwoScrews.Name = "ShowTwoScrews";
            this.ShowTwoScrews.Type = typeof(bool);
            this.ShowTwoScrews.ValueInfo = "True";
            this.ShowTwoScrews.Visible = false;
            // 
            // ShowScrew1
            // 
            this.ShowScrew1.Name = "ShowScrew1";
            this.ShowScrew1.Type = typeof(bool);
            this.ShowScrew1.ValueInfo = "True";
            this.ShowScrew1.Visible = false;
            // 
            // ShowScrew2
            // 
            this.ShowScrew2.Name = "ShowScrew2";
            this.ShowScrew2.Type = typeof(bool);
            this.ShowScrew2.ValueInfo = "True";
            this.ShowScrew2.Visible = false;
            // 
            // ShowFtensk
            // 
            this.ShowFtensk.Name = "ShowFtensk";
            this.ShowFtensk.Type = typeof(bool);
            this.ShowFtensk.ValueInfo = "False";
            this.ShowFtensk.Visible = false;
            // 
            // ShowFTaxRk
            // 
            this.ShowFTaxRk.Name = "ShowFTaxRk";
            this.ShowFTaxRk.Type = typeof(bool);
            this.ShowFTaxRk.ValueInfo = "False";
            this.ShowFTaxRk.Visible = false;
            // 
            // ShowFck
            // 
            this.ShowFck.Name = "ShowFck";
            this.ShowFck.Type = typeof(bool);
            this.ShowFck.ValueInfo = "False";
            this.ShowFck.Visible = false;
            // 
            // ShowByScrew
            // 
            this.ShowByScrew.Name = "ShowByScrew";
            this.ShowByScrew.Type = typeof(bool);
            this.ShowByScrew.ValueInfo = "True";
            this.ShowByScrew.Visible = false;
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(SOLLAVO.Reports.AssemblyReportData);
            // 
            // AssemblyScrewCharacteristicResistancesSubReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportHeader,
            this.ReportFooter});
            this.DataMember = "ResultSets";
            this.DataSource = this.bindingSource;
            this.Dpi = 254F;
            this.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0);
            this.PageHeight = 2970;
            this.PageWidth = 2100;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.ShowFPaxRK,
            this.ShowFhK,
            this.ShowFvRK,
            this.ShowTwoScrews,
            this.ShowScrew1,
            this.ShowScrew2,
            this.ShowFtensk,
            this.ShowFTaxRk,
            this.ShowFck,
            this.ShowByScrew});
            this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            this.SnapGridSize = 25F;
            this.Version = "20.1";
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.AssemblyScrewCharacteristicResistancesSubReport_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this.xrtCharacteristicResistances)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrtCharacteristicResistancesHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrtCharacteristicResistancesFooter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion

        }
}
