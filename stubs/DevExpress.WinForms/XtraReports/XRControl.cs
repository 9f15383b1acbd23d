// Stand-in for DevExpress.XtraReports.UI.XRControl (DevExpress WinForms): what every report control and band
// carries: layout, appearance, child controls, data bindings, formatting rules and the BeforePrint event. As in
// XtraReports it is a Component, not a WinForms Control: a report control has no window. Print writes the
// control into the document that XtraReport.CreateDocument builds.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
  public class XRControl : Component
  {
    float left, top, width = 100F, height = 25F;
    readonly XRControlCollection controls;
    readonly XRBindingCollection dataBindings = new XRBindingCollection();
    readonly FormattingRuleCollection formattingRules = new FormattingRuleCollection();
    readonly StylePriority stylePriority = new StylePriority();
    readonly XRControlScripts scripts = new XRControlScripts();

    public XRControl()
    {
      controls = new XRControlCollection(this);
      Visible = true;
      Dpi = 100F;
      Text = string.Empty;
    }

    public event PrintEventHandler BeforePrint;

    public string Name { get; set; }

    public float Dpi { get; set; }

    public virtual string Text { get; set; }

    public TextAlignment TextAlignment { get; set; }

    public Color BackColor { get; set; }

    public Color ForeColor { get; set; }

    public Color BorderColor { get; set; }

    public BorderSide Borders { get; set; }

    public Font Font { get; set; }

    public PaddingInfo Padding { get; set; }

    public bool Visible { get; set; }

    public bool CanGrow { get; set; }

    public bool CanShrink { get; set; }

    public bool KeepTogether { get; set; }

    public PointFloat LocationFloat
    {
      get { return new PointFloat(left, top); }
      set { left = value.X; top = value.Y; }
    }

    public PointF LocationF
    {
      get { return new PointF(left, top); }
      set { left = value.X; top = value.Y; }
    }

    public float LeftF
    {
      get { return left; }
      set { left = value; }
    }

    public float TopF
    {
      get { return top; }
      set { top = value; }
    }

    public virtual float WidthF
    {
      get { return width; }
      set { width = value; }
    }

    public virtual float HeightF
    {
      get { return height; }
      set { height = value; }
    }

    public SizeF SizeF
    {
      get { return new SizeF(WidthF, HeightF); }
      set { WidthF = value.Width; HeightF = value.Height; }
    }

    public Size Size
    {
      get { return new Size(Width, Height); }
      set { WidthF = value.Width; HeightF = value.Height; }
    }

    public int Width
    {
      get { return (int)WidthF; }
      set { WidthF = value; }
    }

    public int Height
    {
      get { return (int)HeightF; }
      set { HeightF = value; }
    }

    public XRControl Parent { get; internal set; }

    public XRControlCollection Controls
    {
      get { return controls; }
    }

    public XRBindingCollection DataBindings
    {
      get { return dataBindings; }
    }

    public FormattingRuleCollection FormattingRules
    {
      get { return formattingRules; }
    }

    public StylePriority StylePriority
    {
      get { return stylePriority; }
    }

    public XRControlScripts Scripts
    {
      get { return scripts; }
    }

    /// <summary>
    /// Fills the bound properties from the report's current row, raises BeforePrint, applies the formatting
    /// rules whose condition holds, and, when the control is still visible, writes it into the document.
    /// </summary>
    internal void Print(XtraReport report, List<object> document)
    {
      if (!Prepare(report))
        return;
      Write(report, document);
    }

    /// <summary>
    /// Bindings, BeforePrint and formatting rules; false when the control is not printed.
    /// </summary>
    internal bool Prepare(XtraReport report)
    {
      foreach (XRBinding binding in dataBindings)
        binding.Apply(this, report);
      PrintEventArgs e = new PrintEventArgs();
      OnBeforePrint(e);
      if (e.Cancel)
        return false;
      bool visible = Visible;
      foreach (FormattingRule rule in formattingRules)
      {
        bool? applies = Criteria.Test(rule.Condition, report);
        if (applies == true && rule.Formatting.Visible != DefaultBoolean.Default)
          visible = rule.Formatting.Visible == DefaultBoolean.True;
      }
      return visible;
    }

    protected virtual void OnBeforePrint(PrintEventArgs e)
    {
      BeforePrint?.Invoke(this, e);
    }

    /// <summary>
    /// Writes the control's text, then its child controls.
    /// </summary>
    internal virtual void Write(XtraReport report, List<object> document)
    {
      if (!string.IsNullOrEmpty(Text))
        document.Add(Text);
      foreach (XRControl control in controls.ToArray())
        control.Print(report, document);
    }
  }

  public class XRControlCollection : List<XRControl>
  {
    readonly XRControl owner;

    internal XRControlCollection(XRControl owner)
    {
      this.owner = owner;
    }

    public new void Add(XRControl control)
    {
      control.Parent = owner;
      base.Add(control);
    }

    public void AddRange(XRControl[] controls)
    {
      foreach (XRControl control in controls)
        Add(control);
    }
  }

  public class StylePriority
  {
    public bool UseBackColor { get; set; }

    public bool UseBorderColor { get; set; }

    public bool UseBorders { get; set; }

    public bool UseFont { get; set; }

    public bool UseForeColor { get; set; }

    public bool UsePadding { get; set; }

    public bool UseTextAlignment { get; set; }
  }

  /// <summary>
  /// The names of report scripts; the stand-in runs no scripts.
  /// </summary>
  public class XRControlScripts
  {
    public string OnBeforePrint { get; set; }
  }
}
