using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraReports.UI;
using SOLLAVO.Data;
using TellaRa.Common.Localization;

namespace SOLLAVO.Reports.SubReports.Equations {
  /// <summary>
  /// One equation of a check (Check.Equations): the equation's ID and the IDs of the variables
  /// whose values it prints. EquationSubReport reads it as its "EquationCheck".
  /// </summary>
  public class EquationJob {

    public EquationJob(string id, string[] variableIds) {
      CheckNumber = id;
      EnVariableNames = new List<string>(variableIds);
      UtilizationTitle = LocalizedString.GetByIDS("EquationJob.UtilizationTitle", "Existing member");
      UtilizationWarpingTitle = LocalizedString.GetByIDS("EquationJob.UtilizationWarpingTitle", "New member");
      UtilizationCompositeComponent3 = string.Empty;
    }

    /// <summary>
    /// The equation's ID, which also names its picture ("Sfs-eq_" + CheckNumber).
    /// </summary>
    public string CheckNumber { get; private set; }

    public List<string> EnVariableNames { get; private set; }

    /// <summary>
    /// The title of the check, printed above its first equation.
    /// </summary>
    public string WebSiteHyperLink { get; set; }

    /// <summary>
    /// A heading of the equation (the limit states of types 6 to 9), empty for none.
    /// </summary>
    public string Title { get; set; }

    /// <summary>
    /// Set for the checks of the screws alone, which have no composite (sum) row.
    /// </summary>
    public bool NoBondLine { get; set; }

    /// <summary>
    /// The labels of the member rows: member 1, member 2, and member 1 when a member 3 is printed.
    /// </summary>
    public string UtilizationTitle { get; set; }

    public string UtilizationWarpingTitle { get; set; }

    public string UtilizationCompositeComponent3 { get; set; }

    public bool fIsEquationImage() {
      return Properties.Resources.ResourceManager.GetObject("Sfs-eq_" + CheckNumber) != null;
    }

    public bool fDisplayCompositeUtilizationRow() {
      return !NoBondLine;
    }

    public static string FormatValue(double value) {
      return value.ToString("#,0.##");
    }

    /// <summary>
    /// The subreports that print this equation: an EquationSubReport for each result with the
    /// equation's ID, this job as its EquationCheck; null when there is none.
    /// </summary>
    public virtual IEnumerable<XRSubreport> GetSubreports(Check check, List<RDEquation> equations) {
      List<XRSubreport> subreports = new List<XRSubreport>();
      foreach (RDEquation equation in equations.Where(eq => eq.ID.ToString() == CheckNumber)) {
        XRSubreport subreport = new XRSubreport() { ReportSource = new EquationSubReport() { DataSource = new List<RDEquation>() { equation } } };
        subreport.ReportSource.Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter() { Name = y.WjTP1NXM67("jVWLAZDYckM"), Value = this, Visible = false });
        subreports.Add(subreport);
      }
      return subreports.Count > 0 ? subreports : null;
    }
  }

  /// <summary>
  /// An equation that defines variables (type 10): printed as a table of their values, like the
  /// others.
  /// </summary>
  public class EquationVariableDefinition : EquationJob {

    public EquationVariableDefinition(string id, string[] variableIds)
      : base(id, variableIds) {
    }
  }
}
