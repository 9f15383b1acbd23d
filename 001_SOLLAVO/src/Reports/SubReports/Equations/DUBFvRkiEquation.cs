/*
 * Builds the subreport for equations with ID 58 through 63. GetSubreports keeps only those IDs
 * and, if any match, returns one subreport that gets them as data and this equation as its owner
 * parameter; otherwise it returns null.
 */
using System.Collections.Generic;
using System.Linq;
using SOLLAVO.Data;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;

namespace SOLLAVO.Reports.SubReports.Equations
{
    public sealed class DUBFvRkiEquation : DUBFvEquation
    {
        public DUBFvRkiEquation(string id)
            : base(id)
        {
        }

        public  override IEnumerable<DevExpress.XtraReports.UI.XRSubreport> GetSubreports(Check check, List<RDEquation> eqs)
        {

            var rkirdeqs = eqs.Where(a => a.ID == 58 || a.ID == 59 || a.ID == 60 || a.ID == 61 || a.ID == 62 || a.ID == 63).ToList();
            if (rkirdeqs != null && rkirdeqs.Count > 0)
            {
                var subrptBFv = new XRSubreport();
                // The matches are wrapped in a one-item outer list, so the data source holds a
                // single record: the whole list.
                subrptBFv.ReportSource = new DUBFvRkiEquationSubReport() { DataSource = new List<List<RDEquation>>() { rkirdeqs } };
                var par = subrptBFv.ReportSource.Parameters;
                par.Add(new DevExpress.XtraReports.Parameters.Parameter() { Name = "SubreportOwner", Value = this, Visible = false });
                return new XRSubreport[] { subrptBFv };
            }
            return null;
        }
    }
}
