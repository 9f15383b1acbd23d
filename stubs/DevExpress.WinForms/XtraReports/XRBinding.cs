// Stand-in for DevExpress.XtraReports.UI.XRBinding, FormattingRule and FormattingRuleSheet (DevExpress
// WinForms): a control property bound to a path of the report's current row, and a rule that shows or hides
// a control when its condition holds.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using DevExpress.Utils;

namespace DevExpress.XtraReports.UI
{
  public class XRBinding
  {
    public XRBinding(string propertyName, object dataSource, string dataMember)
      : this(propertyName, dataSource, dataMember, string.Empty)
    {
    }

    public XRBinding(string propertyName, object dataSource, string dataMember, string formatString)
    {
      PropertyName = propertyName;
      DataSource = dataSource;
      DataMember = dataMember;
      FormatString = formatString;
    }

    public string PropertyName { get; private set; }

    public object DataSource { get; private set; }

    public string DataMember { get; private set; }

    public string FormatString { get; private set; }

    /// <summary>
    /// Sets the control's property to the value at DataMember: Text as formatted text (empty when the path
    /// leads nowhere), Image and ImageBytes as a picture.
    /// </summary>
    internal void Apply(XRControl control, XtraReport report)
    {
      if (string.IsNullOrEmpty(DataMember))
        return;
      object value = DataSource != null ? Criteria.Resolve(DataSource, DataMember) : report.GetCurrentColumnValue(DataMember);
      if (PropertyName == "Text")
        control.Text = Format(value);
      else if (PropertyName == "Image" || PropertyName == "ImageBytes")
      {
        XRPictureBox pictureBox = control as XRPictureBox;
        if (pictureBox != null)
        {
          byte[] bytes = value as byte[];
          pictureBox.Image = bytes != null ? Image.FromStream(new MemoryStream(bytes)) : value as Image;
        }
      }
    }

    string Format(object value)
    {
      if (value == null)
        return string.Empty;
      if (string.IsNullOrEmpty(FormatString))
        return Convert.ToString(value);
      try
      {
        return string.Format(FormatString, value);
      }
      catch (FormatException)
      {
        return Convert.ToString(value);
      }
    }
  }

  public class XRBindingCollection : List<XRBinding>
  {
    public void AddRange(XRBinding[] bindings)
    {
      base.AddRange(bindings);
    }
  }

  public class FormattingRule
  {
    readonly FormattingInfo formatting = new FormattingInfo();

    public FormattingRule()
    {
      Condition = string.Empty;
    }

    public string Name { get; set; }

    /// <summary>
    /// A criteria expression over the current row and the report's parameters.
    /// </summary>
    public string Condition { get; set; }

    public FormattingInfo Formatting
    {
      get { return formatting; }
    }
  }

  public class FormattingInfo
  {
    public FormattingInfo()
    {
      Visible = DefaultBoolean.Default;
    }

    public DefaultBoolean Visible { get; set; }
  }

  public class FormattingRuleCollection : List<FormattingRule>
  {
  }

  public class FormattingRuleSheet : List<FormattingRule>
  {
    public void AddRange(FormattingRule[] rules)
    {
      base.AddRange(rules);
    }
  }
}
