// Stand-in for the report controls of DevExpress.XtraReports.UI (DevExpress WinForms): label, table with rows
// and cells, picture box, subreport, panel and page break. A table writes one document line per row, its
// cells' texts side by side; a picture box writes its image; a subreport writes its report.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
  public class XRLabel : XRControl
  {
  }

  public class XRPanel : XRControl
  {
  }

  public class XRPageBreak : XRControl
  {
  }

  public class XRTable : XRControl, ISupportInitialize
  {
    readonly XRTableRowCollection rows;

    public XRTable()
    {
      rows = new XRTableRowCollection(this);
    }

    public XRTableRowCollection Rows
    {
      get { return rows; }
    }

    public void BeginInit()
    {
    }

    public void EndInit()
    {
    }

    /// <summary>
    /// Fits the height to the rows: rows with a height of their own add it to the height the table was
    /// designed with.
    /// </summary>
    public void AdjustSize()
    {
      HeightF = designedHeight + rows.Where(r => r.HasHeight).Sum(r => r.HeightF);
    }

    float designedHeight;

    public override float HeightF
    {
      get { return base.HeightF; }
      set
      {
        base.HeightF = value;
        designedHeight = value - rows.Where(r => r.HasHeight).Sum(r => r.HeightF);
      }
    }

    internal override void Write(XtraReport report, List<object> document)
    {
      foreach (XRTableRow row in rows.ToArray())
        row.Print(report, document);
    }
  }

  public class XRTableRow : XRControl
  {
    readonly XRTableCellCollection cells;
    float? height;

    public XRTableRow()
    {
      cells = new XRTableCellCollection(this);
      Weight = 1D;
    }

    public XRTableCellCollection Cells
    {
      get { return cells; }
    }

    public double Weight { get; set; }

    internal XRTable Table
    {
      get { return Parent as XRTable; }
    }

    internal bool HasHeight
    {
      get { return height.HasValue; }
    }

    /// <summary>
    /// Its own height once set, else its weight's share of the table's height.
    /// </summary>
    public override float HeightF
    {
      get
      {
        if (height.HasValue || Table == null)
          return height ?? base.HeightF;
        List<XRTableRow> shared = Table.Rows.Where(r => !r.HasHeight).ToList();
        return (float)(Table.HeightF * Weight / shared.Sum(r => r.Weight));
      }
      set { height = value; }
    }

    public override float WidthF
    {
      get { return Table != null ? Table.WidthF : base.WidthF; }
      set { base.WidthF = value; }
    }

    /// <summary>
    /// One line: the texts of the printed cells side by side; then what the cells hold besides text.
    /// </summary>
    internal override void Write(XtraReport report, List<object> document)
    {
      List<XRTableCell> printed = cells.ToArray().Where(c => c.Prepare(report)).ToList();
      string line = string.Join(" | ", printed.Where(c => !string.IsNullOrEmpty(c.Text)).Select(c => c.Text));
      if (line.Length > 0)
        document.Add(line);
      foreach (XRTableCell cell in printed)
        foreach (XRControl control in cell.Controls.ToArray())
          control.Print(report, document);
    }
  }

  public class XRTableCell : XRLabel
  {
    float? width;

    public XRTableCell()
    {
      Weight = 1D;
    }

    public double Weight { get; set; }

    internal XRTableRow Row
    {
      get { return Parent as XRTableRow; }
    }

    /// <summary>
    /// Its own width once set, else its weight's share of what the row's other cells leave.
    /// </summary>
    public override float WidthF
    {
      get
      {
        if (width.HasValue || Row == null)
          return width ?? base.WidthF;
        List<XRTableCell> shared = Row.Cells.Where(c => !c.width.HasValue).ToList();
        float left = Row.WidthF - Row.Cells.Where(c => c.width.HasValue).Sum(c => c.WidthF);
        return (float)(left * Weight / shared.Sum(c => c.Weight));
      }
      set { width = value; }
    }

    public override float HeightF
    {
      get { return Row != null ? Row.HeightF : base.HeightF; }
      set { base.HeightF = value; }
    }
  }

  public class XRTableRowCollection : List<XRTableRow>
  {
    readonly XRTable owner;

    internal XRTableRowCollection(XRTable owner)
    {
      this.owner = owner;
    }

    public new void Add(XRTableRow row)
    {
      row.Parent = owner;
      base.Add(row);
    }

    public void AddRange(XRTableRow[] rows)
    {
      foreach (XRTableRow row in rows)
        Add(row);
    }
  }

  public class XRTableCellCollection : List<XRTableCell>
  {
    readonly XRTableRow owner;

    internal XRTableCellCollection(XRTableRow owner)
    {
      this.owner = owner;
    }

    public new void Add(XRTableCell cell)
    {
      cell.Parent = owner;
      base.Add(cell);
    }

    public void AddRange(XRTableCell[] cells)
    {
      foreach (XRTableCell cell in cells)
        Add(cell);
    }
  }

  public class XRPictureBox : XRControl
  {
    public Image Image { get; set; }

    public ImageSizeMode Sizing { get; set; }

    internal override void Write(XtraReport report, List<object> document)
    {
      if (Image != null)
        document.Add(Image);
    }
  }

  public class XRSubreport : XRControl
  {
    public XtraReport ReportSource { get; set; }

    public int Id { get; set; }

    /// <summary>
    /// Writes the subreport's document, with this report as its master.
    /// </summary>
    internal override void Write(XtraReport report, List<object> document)
    {
      if (ReportSource == null)
        return;
      ReportSource.MasterReport = report;
      ReportSource.Build(document);
    }
  }
}
