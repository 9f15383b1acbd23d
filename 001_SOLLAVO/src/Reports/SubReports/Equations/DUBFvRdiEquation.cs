/*
 * Builds the DevExpress subreports for one group of equations in a check. It picks equations out
 * of the passed list by fixed ID, wraps each paired group in a DUBFvRdiEquationSubReport and each
 * stress-ratio equation in a DUBFvRdiStressRatioEquationSubReport, then attaches hidden parameters
 * carrying this object or a newly built DUBFvEquation. Which IDs are read depends on whether 65 or
 * 69 is present. If so, only that pair and ID 73 are used; otherwise it uses the pairs 66/70 and
 * 67/71 plus IDs 72 and 73. Title and description are plain state, read and written only through
 * their accessor methods.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using SOLLAVO.Data;

namespace SOLLAVO.Reports.SubReports.Equations {
    
    
    public sealed class DUBFvRdiEquation : DUBFvEquation {
        
        
        /// <summary>
        /// Passes the id straight to DUBFvEquation; title and description stay null until their
        /// setters are called.
        /// </summary>
        public DUBFvRdiEquation(string id)
            : base(id) {
        }
        
        private string title;
        
        
        private string description;
                
                
        public string GetTitle() {
            return title;
        }
        
                
        public void SetTitle(string value) {
            title = value;
        }
        
                
        public string GetDescription() {
            return description;
        }
        
                
        public void SetDescription(string value) {
            description = value;
        }
        
                
        /// <summary>
        /// Returns subreports in the order they were added: paired groups first, then stress
        /// ratios. It returns null rather than an empty list when nothing matched, so callers must
        /// check for null. Example: IDs 66, 70 and 72 give one paired subreport for 66/70 and one
        /// stress-ratio subreport with index 1, two in all.
        /// </summary>
        public override IEnumerable<XRSubreport> GetSubreports(Check check, List<RDEquation> equations) {
            List<XRSubreport> subreports = new List<XRSubreport>();

            // OrderBy puts 65 before 69 whatever their order in the input. The whole group is one
            // data row (a list of lists), so a single subreport shows both equations.
            List<RDEquation> group = equations.Where(x => x.ID == 65 || x.ID == 69).OrderBy(x => x.ID).ToList();
            if (group != null && group.Count > 0) {
                XRSubreport equationSubreport = new XRSubreport();
                equationSubreport.ReportSource = new DUBFvRdiEquationSubReport() {
                    DataSource = new List<List<RDEquation>>() { group }
                };
                // Hands this instance to the subreport as a hidden parameter, so the user is not
                // prompted for it.
                equationSubreport.ReportSource.Parameters.Add(new Parameter() {
                    Name = y.apc(65088066),
                    Value = this,
                    Visible = false
                });
                subreports.Add(equationSubreport);

                // ID 73 is looked for only once the 65/69 group exists; ID 72 is ignored on this
                // path.
                RDEquation stressRatio = equations.FirstOrDefault(x => x.ID == 73);
                if (stressRatio != null) {
                    XRSubreport stressRatioSubreport = new XRSubreport();
                    stressRatioSubreport.ReportSource = new DUBFvRdiStressRatioEquationSubReport() {
                        DataSource = new List<RDEquation>() { stressRatio }
                    };
                    // The variable IDs of screw equation 73 are turned into strings. Together with
                    // the first argument from y.apc(65089226), they build a separate DUBFvEquation
                    // that is passed instead of this.
                    ScrewEquation screwEquation = ScrewEquation.FindByID(73);
                    DUBFvEquation info = new DUBFvEquation(y.apc(65089226), screwEquation.Variables.Select(v => v.ID.ToString()).ToArray());
                    // Index 0 marks the lone stress ratio of this branch; the other branch uses 1
                    // for ID 72 and 2 for ID 73.
                    stressRatioSubreport.ReportSource.Parameters.Add(new Parameter() {
                        Name = y.apc(65088083),
                        Value = 0,
                        Visible = false
                    });
                    stressRatioSubreport.ReportSource.Parameters.Add(new Parameter() {
                        Name = y.apc(65088066),
                        Value = info,
                        Visible = false
                    });
                    subreports.Add(stressRatioSubreport);
                }
            }
            else {
                // Reached only when neither 65 nor 69 is present. Each pair below is added
                // independently, so either, both or neither may appear.
                group = equations.Where(x => x.ID == 66 || x.ID == 70).OrderBy(x => x.ID).ToList();
                if (group != null && group.Count > 0) {
                    XRSubreport equationSubreport = new XRSubreport();
                    equationSubreport.ReportSource = new DUBFvRdiEquationSubReport() {
                        DataSource = new List<List<RDEquation>>() { group }
                    };
                    equationSubreport.ReportSource.Parameters.Add(new Parameter() {
                        Name = y.apc(65088066),
                        Value = this,
                        Visible = false
                    });
                    subreports.Add(equationSubreport);
                }

                group = equations.Where(x => x.ID == 67 || x.ID == 71).OrderBy(x => x.ID).ToList();
                if (group != null && group.Count > 0) {
                    XRSubreport equationSubreport = new XRSubreport();
                    equationSubreport.ReportSource = new DUBFvRdiEquationSubReport() {
                        DataSource = new List<List<RDEquation>>() { group }
                    };
                    equationSubreport.ReportSource.Parameters.Add(new Parameter() {
                        Name = y.apc(65088066),
                        Value = this,
                        Visible = false
                    });
                    subreports.Add(equationSubreport);
                }

                // ID 72 gets its own DUBFvEquation built from screw equation 72, with a different
                // y.apc argument than ID 73 uses.
                RDEquation firstStressRatio = equations.FirstOrDefault(x => x.ID == 72);
                if (firstStressRatio != null) {
                    XRSubreport stressRatioSubreport = new XRSubreport();
                    stressRatioSubreport.ReportSource = new DUBFvRdiStressRatioEquationSubReport() {
                        DataSource = new List<RDEquation>() { firstStressRatio }
                    };
                    ScrewEquation screwEquation = ScrewEquation.FindByID(72);
                    DUBFvEquation info = new DUBFvEquation(y.apc(65089233), screwEquation.Variables.Select(v => v.ID.ToString()).ToArray());
                    stressRatioSubreport.ReportSource.Parameters.Add(new Parameter() {
                        Name = y.apc(65088083),
                        Value = 1,
                        Visible = false
                    });
                    stressRatioSubreport.ReportSource.Parameters.Add(new Parameter() {
                        Name = y.apc(65088066),
                        Value = info,
                        Visible = false
                    });
                    subreports.Add(stressRatioSubreport);
                }

                // Handled as ID 73 is in the first branch, but with index 2, since here it follows
                // ID 72.
                RDEquation secondStressRatio = equations.FirstOrDefault(x => x.ID == 73);
                if (secondStressRatio != null) {
                    XRSubreport stressRatioSubreport = new XRSubreport();
                    stressRatioSubreport.ReportSource = new DUBFvRdiStressRatioEquationSubReport() {
                        DataSource = new List<RDEquation>() { secondStressRatio }
                    };
                    ScrewEquation screwEquation = ScrewEquation.FindByID(73);
                    DUBFvEquation info = new DUBFvEquation(y.apc(65089226), screwEquation.Variables.Select(v => v.ID.ToString()).ToArray());
                    stressRatioSubreport.ReportSource.Parameters.Add(new Parameter() {
                        Name = y.apc(65088083),
                        Value = 2,
                        Visible = false
                    });
                    stressRatioSubreport.ReportSource.Parameters.Add(new Parameter() {
                        Name = y.apc(65088066),
                        Value = info,
                        Visible = false
                    });
                    subreports.Add(stressRatioSubreport);
                }
            }

            // Null is returned, instead of an empty list, when no ID matched.
            if (subreports.Count > 0) {
                return subreports;
            }
            return null;
        }
    }
}
