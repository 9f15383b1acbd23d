// Stand-in for DevExpress.XtraReports.Parameters.Parameter (DevExpress WinForms): a named report value, such
// as pPrintMode or a subreport's Show... flags. A parameter not set by code takes its ValueInfo, read as its
// Type.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace DevExpress.XtraReports.Parameters
{
  public class Parameter
  {
    object value;
    bool hasValue;

    public Parameter()
    {
      Type = typeof(string);
      ValueInfo = string.Empty;
      Visible = true;
    }

    public string Name { get; set; }

    public string Description { get; set; }

    public Type Type { get; set; }

    public string ValueInfo { get; set; }

    public bool Visible { get; set; }

    public object Value
    {
      get
      {
        if (hasValue)
          return value;
        if (Type == typeof(bool))
        {
          bool flag;
          return bool.TryParse(ValueInfo, out flag) && flag;
        }
        return Type == typeof(string) ? ValueInfo : Convert.ChangeType(ValueInfo, Type, CultureInfo.InvariantCulture);
      }
      set
      {
        this.value = value;
        hasValue = true;
      }
    }
  }

  public class ParameterCollection : List<Parameter>
  {
    public void AddRange(Parameter[] parameters)
    {
      base.AddRange(parameters);
    }

    /// <summary>
    /// The parameter of that name; null when the report declares none.
    /// </summary>
    public Parameter this[string name]
    {
      get { return Find(name); }
    }

    internal Parameter Find(string name)
    {
      return Find(p => p.Name == name);
    }
  }
}
