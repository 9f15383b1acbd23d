// Stand-in for DevExpress.XtraReports.UI.XtraReport (DevExpress WinForms): a report of bands over a data
// source. CreateDocument walks the data rows (DataSource, narrowed by DataMember and FilterString), raises
// BeforePrint on the report, its bands and their controls, fills the bound texts and pictures and the
// subreports, and keeps the result as a list of lines and pictures that the print preview shows.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using DevExpress.XtraReports.Parameters;

namespace DevExpress.XtraReports.UI
{
  public enum ReportUnit
  {
    HundredthsOfAnInch,
    TenthsOfAMillimeter,
    Pixels
  }

  public class ReportPrintOptions
  {
    public ReportPrintOptions()
    {
      PrintOnEmptyDataSource = true;
    }

    public bool PrintOnEmptyDataSource { get; set; }
  }

  public class XtraReport : Band, ISupportInitialize
  {
    readonly BandCollection bands;
    readonly FormattingRuleSheet formattingRuleSheet = new FormattingRuleSheet();
    readonly ParameterCollection parameters = new ParameterCollection();
    readonly ReportPrintOptions reportPrintOptions = new ReportPrintOptions();
    readonly List<object> document = new List<object>();
    object currentRow;

    public XtraReport()
    {
      bands = new BandCollection(this);
      DataMember = string.Empty;
      FilterString = string.Empty;
      Margins = new Margins(100, 100, 100, 100);
      PaperKind = PaperKind.Letter;
    }

    public BandCollection Bands
    {
      get { return bands; }
    }

    public object DataSource { get; set; }

    public string DataMember { get; set; }

    public string FilterString { get; set; }

    public FormattingRuleSheet FormattingRuleSheet
    {
      get { return formattingRuleSheet; }
    }

    public ParameterCollection Parameters
    {
      get { return parameters; }
    }

    public ReportPrintOptions ReportPrintOptions
    {
      get { return reportPrintOptions; }
    }

    public Margins Margins { get; set; }

    public int PageHeight { get; set; }

    public int PageWidth { get; set; }

    public PaperKind PaperKind { get; set; }

    public ReportUnit ReportUnit { get; set; }

    public string ScriptsSource { get; set; }

    public float SnapGridSize { get; set; }

    public string Version { get; set; }

    /// <summary>
    /// The report that prints this one as a subreport.
    /// </summary>
    public XtraReport MasterReport { get; set; }

    /// <summary>
    /// The lines (strings) and pictures (Images) of the document that CreateDocument made.
    /// </summary>
    public IList<object> Document
    {
      get { return document.AsReadOnly(); }
    }

    public void BeginInit()
    {
    }

    public void EndInit()
    {
    }

    /// <summary>
    /// The data row being printed; the first row while the report's own BeforePrint runs.
    /// </summary>
    public object GetCurrentRow()
    {
      return currentRow;
    }

    public object GetCurrentColumnValue(string columnName)
    {
      return Criteria.Resolve(currentRow, columnName);
    }

    public void CreateDocument()
    {
      document.Clear();
      Build(document);
    }

    /// <summary>
    /// Builds the document on the caller's thread, whether or not the real one would build in the background.
    /// </summary>
    public void CreateDocument(bool buildPagesInBackground)
    {
      CreateDocument();
    }

    /// <summary>
    /// The parameter's value for criteria: this report's, else its master's.
    /// </summary>
    internal object GetParameterValue(string name)
    {
      Parameter parameter = parameters.Find(name);
      if (parameter == null && MasterReport != null)
        return MasterReport.GetParameterValue(name);
      if (parameter == null)
        throw new KeyNotFoundException(name);
      return parameter.Value;
    }

    internal void Build(List<object> output)
    {
      List<object> rows = GetRows();
      currentRow = rows.FirstOrDefault();
      if (rows.Count == 0 && !reportPrintOptions.PrintOnEmptyDataSource)
        return;
      if (!Prepare(this))
        return;
      foreach (Band band in bands.InPrintOrder())
      {
        if (band is DetailReportBand)
          continue;
        if (band is DetailBand)
          foreach (object row in rows)
          {
            currentRow = row;
            band.Print(this, output);
            foreach (DetailReportBand detailReport in bands.InPrintOrder().OfType<DetailReportBand>())
              detailReport.Print(this, output);
          }
        else
          band.Print(this, output);
      }
    }

    /// <summary>
    /// The data rows: the items of DataSource (one empty row when there is none), or of the collection that
    /// DataMember names in each, that pass FilterString.
    /// </summary>
    List<object> GetRows()
    {
      object source = DataSource is IListSource ? ((IListSource)DataSource).GetList() : DataSource;
      if (source == null)
        return new List<object> { null };
      IEnumerable items = source as IEnumerable;
      List<object> rows = items != null && !(source is string) ? items.Cast<object>().ToList() : new List<object> { source };
      if (!string.IsNullOrEmpty(DataMember))
        rows = rows.SelectMany(r => (Criteria.Resolve(r, DataMember) as IEnumerable ?? new object[0]).Cast<object>()).ToList();
      if (!string.IsNullOrEmpty(FilterString))
        rows = rows.Where(r => Criteria.Test(FilterString, r, this) != false).ToList();
      return rows;
    }

    internal override void Write(XtraReport report, List<object> output)
    {
    }

    /// <summary>
    /// The document as text, a picture as its size.
    /// </summary>
    public override string ToString()
    {
      return string.Join(Environment.NewLine, document.Select(o => o is Image ? "[" + ((Image)o).Width + " x " + ((Image)o).Height + "]" : (string)o));
    }
  }
}
