// Stand-in for the bands of DevExpress.XtraReports.UI (DevExpress WinForms): the horizontal strips a report
// prints, each a container of report controls. DetailBand prints once per data row; a DetailReportBand holds
// bands of its own and prints them with each detail row.
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.XtraReports.UI
{
  public abstract class Band : XRControl
  {
  }

  public class DetailBand : Band
  {
    public bool KeepTogetherWithDetailReports { get; set; }
  }

  public class TopMarginBand : Band
  {
  }

  public class BottomMarginBand : Band
  {
  }

  public class PageHeaderBand : Band
  {
  }

  public class PageFooterBand : Band
  {
  }

  public class ReportHeaderBand : Band
  {
  }

  public class ReportFooterBand : Band
  {
  }

  public class DetailReportBand : Band
  {
    readonly BandCollection bands;

    public DetailReportBand()
    {
      bands = new BandCollection(this);
    }

    public BandCollection Bands
    {
      get { return bands; }
    }

    public int Level { get; set; }

    internal override void Write(XtraReport report, List<object> document)
    {
      foreach (Band band in bands.InPrintOrder())
        band.Print(report, document);
    }
  }

  public class BandCollection : List<Band>
  {
    readonly XRControl owner;

    internal BandCollection(XRControl owner)
    {
      this.owner = owner;
    }

    public void AddRange(Band[] bands)
    {
      foreach (Band band in bands)
      {
        band.Parent = owner;
        Add(band);
      }
    }

    /// <summary>
    /// The bands in the order a report prints them: margins and headers first, then the detail with its
    /// detail reports, then footers.
    /// </summary>
    internal List<Band> InPrintOrder()
    {
      List<Band> ordered = new List<Band>();
      foreach (System.Type type in new[] { typeof(TopMarginBand), typeof(ReportHeaderBand), typeof(PageHeaderBand), typeof(DetailBand), typeof(DetailReportBand), typeof(ReportFooterBand), typeof(PageFooterBand), typeof(BottomMarginBand) })
        ordered.AddRange(FindAll(b => b.GetType() == type).OrderBy(b => (b as DetailReportBand)?.Level ?? 0));
      return ordered;
    }
  }
}
