/*
 * Turns a screw check into a report-side record: its ID, a title, and an ordered list of equation
 * jobs for rendering. The ScrewCheck constructor walks the check's equations in their given order
 * and picks a job kind from each equation's numeric Type. It passes the equation ID, and for some
 * types its variable IDs, as strings. Equations is initialised inline, so it is empty before
 * either constructor body runs; the ID-only constructor leaves it empty with an empty title.
 */
using System;
using System.Collections.Generic;
using SOLLAVO.Data;
using System.Linq;

namespace SOLLAVO.Reports.SubReports.Equations {
  public sealed class Check {

    private int screwCheckID;
    private string _title;

    public Check(int screwCheckID) {
      this.screwCheckID = screwCheckID;
      Title = string.Empty;
    }

    public Check(ScrewCheck check) {
      screwCheckID = check.ScrewCheckID;
      Title = check.Name;
      // These flags record whether a job of type 6, 7, 8 or 9 has already been added. Only the
      // first job of each type gets a terminology heading. For example, types 6, 6, 7 give titles
      // from term 10, then empty, then term 11.
      bool b = false, c = false, e= false, i = false;

      foreach(ScrewEquation equation in check.Equations){
        // A Type outside 1 to 10 matches no case and adds no job.
        switch(equation.Type) {
          case 1:      
            Equations.Add(new EquationJob(equation.ID.ToString(), equation.Variables.Select(v => v.ID.ToString()).ToArray()));
            break;
          case 2:
            Equations.Add(new DUBFaxRkEquation(equation.ID.ToString()));
            break;
          case 3:
            Equations.Add(new DUBFvRkiEquation(equation.ID.ToString()));
            break;
          case 4:
            Equations.Add(new DUBFvRdiEquation(equation.ID.ToString()) {
              Tension = "Tension",
              Steel = "Steel"
            });
            break;
          case 5: 
            Equations.Add(new EquationJob(equation.ID.ToString(), equation.Variables.Select(v => v.ID.ToString()).ToArray()) {
              // Type 5 differs from type 1 only in setting NoBondLine; types 6 to 9 set it false
              // explicitly.
              NoBondLine = true
            });
            break;
          case 6:
            Equations.Add(new EquationJob(equation.ID.ToString(), equation.Variables.Select(v => v.ID.ToString()).ToArray()) {
              Title = !b ? iProXpress.Data.Terminology.GetShortByID(10) : string.Empty,
              NoBondLine = false
            });
            b = true;
            break;
          case 7:
            Equations.Add(new EquationJob(equation.ID.ToString(), equation.Variables.Select(v => v.ID.ToString()).ToArray()) {
              Title = !c ? iProXpress.Data.Terminology.GetShortByID(11) : string.Empty,
              NoBondLine = false
            });
            c = true;
            break;
          case 8:
            Equations.Add(new EquationJob(equation.ID.ToString(), equation.Variables.Select(v => v.ID.ToString()).ToArray()) {
              Title = !e ? iProXpress.Data.Terminology.GetShortByID(12) : string.Empty,
              NoBondLine = false
            });
            e = true;
            break;
          case 9:
            Equations.Add(new EquationJob(equation.ID.ToString(), equation.Variables.Select(v => v.ID.ToString()).ToArray()) {
              Title = !i ? iProXpress.Data.Terminology.GetShortByID(13) : string.Empty,
              NoBondLine = false
            });
            i = true;
            break;
          case 10:
            Equations.Add(new EquationVariableDefinition(equation.ID.ToString(), equation.Variables.Select(v => v.ID.ToString()).ToArray()));
            break;

        }    
      }
        
    }

    public int ScrewCheckID {
      get { return screwCheckID; }
      set { screwCheckID = value; }
    }

    public string Title {
      get { return _title; }
      set { _title = value; }
    }

    public List<EquationJob> Equations { get; set; } = new List<EquationJob>();

  }
}
