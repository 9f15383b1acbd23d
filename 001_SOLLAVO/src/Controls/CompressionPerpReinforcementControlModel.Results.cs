/*
 * Builds the view models for an assembly's screw design results, split into a bottom set and a top
 * set. InitResults walks each result set and wraps its first unreinforced design. When that design
 * is absent or not suitable, it builds a ResultSetModel listing passing designs, and failed ones
 * when they are switched on. assembly_IsDesignedChanged turns on failed-result display for any set
 * with no passing result, rebuilds the lists, validates and raises notifications, all while
 * Changing is true. The remaining properties expose the bottom and top lists and selections, plus
 * drawing dimensions held at their minimums.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.ComponentModel.Design;
using System.ComponentModel;
using TellaRa.Common.Localization;
using TellaRa.Common.Units;
using TellaRa.Common.Windows;
using iProXpress.Data;
using SOLLAVO.Data;
using TellaRa.Common.Tools;

namespace SOLLAVO.Controls
{
	public partial class CompressionPerpReinforcementControlModel : AssemblyControlModel
	{
		/// <summary>
		/// Both lists are rebuilt from scratch on each call. One entry goes into
		/// unreinforcedResults per result set, even when it is null, so its order follows
		/// assembly.Results.ResultSets.
		/// </summary>
		private void InitResults()
		{
			unreinforcedResults = new List<UnreinforcedResultModel>();
			resultSets = new List<ResultSetModel>();

			if ( assembly.Results != null && assembly.Results.ResultSets != null )
			foreach (AssemblyScrewDesignResultSet rs in assembly.Results.ResultSets)
			{
				List<ResultModel> results = new List<ResultModel>();
				// Only the first design found across all results of the set is wrapped, because
				// the null check skips every later one. The label depends on whether the set is
				// BottomResults.
				UnreinforcedResultModel unreinforcedResult = null;

				foreach (AssemblyScrewDesignResult result in rs.Results )
				{
					foreach ( AssemblyDesignResult unreinforced in result.DesignResults )
					{
						if ( unreinforcedResult == null )
							unreinforcedResult = new UnreinforcedResultModel(unreinforced, rs == assembly.BottomResults ? LocalizedString.GetByIDS("ID_NOMINALLYBEARINGENDREINFORCINGSCREWS", "ID_NOMINALLYBEARINGENDREINFORCINGSCREWSTOOLTIP") : LocalizedString.GetByIDS("ID_NOMINALLYTOPENDREINFORCINGSCREWS", "ID_NOMINALLYTOPENDREINFORCINGSCREWSTOOLTIP"));
					}
				}
				unreinforcedResults.Add(unreinforcedResult);

				// Reinforcement options are listed only when no unreinforced design exists or it
				// is not suitable. Otherwise this set adds no ResultSetModel.
				if (unreinforcedResult == null || unreinforcedResult.IsNotSuitable)
				{
					// The bottom set is wired to the bot* flags and SelectedResultBot, and any
					// other set is treated as top. The lambdas let the model read and write flags
					// kept in this class, and the show flags are read through rsm below, so it is
					// built before results is filled.
					ResultSetModel rsm;

					if (rs == assembly.BottomResults)
						rsm = new ResultSetModel(this, "reinforcement_EndReinforcingScrewsKorbenbindlaasten", LocalizedString.GetByIDS("ID_REINFORCINGSCREWS", "ID_NOMINALLYBEARINGENDREINFORCINGSCREWSTOOLTIP"), rs, results,
							() => RaisePropertyChanged("SelectedResultBot"),
							b => botShowAllPassingResults = b,
							() => botShowAllPassingResults,
							b => botShowFailedResults = b,
							() => botShowFailedResults
							);
					else
						rsm = new ResultSetModel(this, "reinforcement_MiddleReinforcingScrewsKorbenbindlaasten", LocalizedString.GetByIDS("ID_REINFORCINGSCREWSTOP", "ID_NOMINALLYTOPENDREINFORCINGSCREWSTOOLTIP"), rs, results,
							() => RaisePropertyChanged("SelectedResultTop"),
							b => topShowAllPassingResults = b,
							() => topShowAllPassingResults,
							b => topShowFailedResults = b,
							() => topShowFailedResults
							);

					foreach (AssemblyScrewDesignResult result in rs.Results)
					{
						int nbResults = 0;

						// A design passes when it is valid, not invalid for the product and not
						// rejected. The failed filter below is the exact complement, so each
						// design falls into one group only.
						IEnumerable<AssemblyDesignResult> passingResults = result.DesignResults.Where(v => v.IsValid && !v.IsInvalidForProduct && !v.IsRejected);
						if (passingResults != null && passingResults.Count() > 0)
						{
							if (!rsm.ShowAllPassingResults)
							{
								// Keeps only the passing design with the fewest screws. On a tie,
								// the first one in order wins.
								int minL = passingResults.Min(v => v.NbScrews);
								AssemblyDesignResult design = passingResults.Where(v => v.NbScrews == minL).FirstOrDefault();
								results.Add(new ResultModel(design, false));
								nbResults++;
							}
							else
								foreach (AssemblyDesignResult design in passingResults)
								{
									results.Add(new ResultModel(design, false));
									nbResults++;
								}
						}
						// Failed designs are appended after the passing ones for the same product,
						// so each product's rows stay together.
						if (rsm.ShowFailedResults)
							foreach (AssemblyDesignResult design in result.DesignResults.Where(v => !v.IsValid || v.IsInvalidForProduct || v.IsRejected))
							{
								results.Add(new ResultModel(design, false));
								nbResults++;
							}
						// Both loops add nothing only when the product has no design results at
						// all. With failed display on, the product itself still gets a row.
						if (nbResults == 0 && rsm.ShowFailedResults)
							results.Add(new ResultModel(result));
					}

					// If the stored active solution is not among the listed rows, the assembly
					// picks a default. This happens, for example, when a product's 8-screw design
					// is active but only its 6-screw design is listed. Without an active product,
					// a default is chosen unless the unreinforced solution is active.
					if (rs.ActiveSolutionProduct != null)
					{
						if (rs.ActiveSolutionNbScrews != null)
						{
							if (results.Count(r => r.Result == rs.ActiveSolutionProduct && r.DesignResult == rs.ActiveSolutionNbScrews) == 0)
								assembly.SelectDefaultActiveSolution(rs);
						}
						else
						{
							if (results.Count(r => r.Result == rs.ActiveSolutionProduct) == 0)
								assembly.SelectDefaultActiveSolution(rs);
						}
					}
					else if (!rs.ActiveSolutionIsUnreinforced)
						assembly.SelectDefaultActiveSolution(rs);

					// A set with no rows adds no model, so ResultsBot or ResultsTop stays null for
					// that side.
					if (results.Count > 0)
						ResultSets.Add(rsm);
				}
			}
		}

		/// <summary>
		/// Takes the first bottom-flagged model, or null when there is none. The Is*Results flags
		/// below are built on that null.
		/// </summary>
		[DependsOn("ResultSets")] public List<ResultModel> ResultsBot { get { return ResultSets.Where(r => r.IsBottomResult).Select(r => r.Results).FirstOrDefault(); } }
		[DependsOn("ResultSets")] public ResultModel SelectedResultBot { get { return ResultSets.Where(r => r.IsBottomResult).Select(r => r.SelectedResult).FirstOrDefault(); } }
		[DependsOn("SelectedResultBot")] public bool IsSelectedResultBotValid { get { return SelectedResultBot != null && SelectedResultBot.DesignResult != null; } }
		[DependsOn("ResultsBot")] public bool IsBotResults { get { return ResultsBot != null; } }
		[DependsOn("SelectedResultBot")]
		bool AreScrewDimsBotValid             { get { return SelectedResultBot != null; } }

		[DependsOn("ResultSets")] public List<ResultModel> ResultsTop { get { return ResultSets.Where(r => r.IsTopResult).Select(r => r.Results).FirstOrDefault(); } }
		[DependsOn("ResultSets")] public ResultModel SelectedResultTop { get { return ResultSets.Where(r => r.IsTopResult).Select(r => r.SelectedResult).FirstOrDefault(); } }
		[DependsOn("SelectedResultTop")] public bool IsSelectedResultTopValid { get { return SelectedResultTop != null && SelectedResultTop.DesignResult != null; } }
		[DependsOn("ResultsTop")] public bool IsTopResults { get { return ResultsTop != null; } }
		[DependsOn("SelectedResultTop")]
		bool AreScrewDimsTopValid             { get { return SelectedResultTop != null; } }

		[DependsOn("ResultsBot", "ResultsTop")] public bool IsBotAndTopResults { get { return ResultsBot != null && ResultsTop != null; } }
		[DependsOn("ResultsBot", "ResultsTop")] public bool IsBotOrTopResults { get { return (ResultsBot != null || ResultsTop != null); } }
		[DependsOn("ResultsBot", "ResultsTop")] public bool IsNoResults { get { return ResultsBot == null && ResultsTop == null; } }

		/// <summary>
		/// For example, DWBeamZ 100 and DWBeamLength 400 give -100 + 200 = 100.
		/// </summary>
		[DependsOn("DWBeamZ", "DWBeamLength")]public double DWConfigBorCAxisZ { get {return -this.DWBeamZ + this.DWBeamLength/2;}}
		/// <summary>
		/// Each DW dimension uses the real value but never goes below its minimum. For example,
		/// Beam.Width 80 with minBeamWidth 100 gives 100.
		/// </summary>
		[DependsOn("Beam.Width")]public double DWBeamWidth { get {return (minBeamWidth <= Beam.Width ? Beam.Width : minBeamWidth);}}
		[DependsOn("Beam.Height")]public double DWBeamHeight { get {return (minBeamHeight <= Beam.Height ? Beam.Height : minBeamHeight);}}
		[DependsOn("BeamOverhang")]public double DWBeamOverhang { get {return (minBeamOverhang <= BeamOverhang ? BeamOverhang : minBeamOverhang);}}
		
		void Project_ConfigChanged(object sender, EventArgs e)
		{
			beam.UpdateMaterialList();
		}
		private void assembly_IsDesignedChanged(object sender, EventArgs e)
		{
			this.Changing = true;
			if (this.assembly.Results != null && this.assembly.Results.ResultSets != null)
			foreach (AssemblyScrewDesignResultSet rs in this.assembly.Results.ResultSets)
			{
				// When a set has results but none passing, failed display is switched on for its
				// side so the list is not empty. The flag is not reset here, and it must be set
				// before InitResults, which reads it through the ResultSetModel.
				if (rs.Results != null && rs.Results.Count > 0)
				{
					if (rs.Results.Count(r => r.IsValid && !r.IsInvalidForProduct && !r.IsRejected) == 0)
					{
						if (rs == this.assembly.BottomResults)
							botShowFailedResults = true;
						else
							topShowFailedResults = true;
					}
				}
			}

			InitResults();

			Validate();

			RaisePropertyChanged("IsDesigned");
			// Listeners of ResultsChangedNotification are told only once the status is Designed,
			// not on other status changes.
			if (assembly.IsDesigned == DesignStatus.Designed )
				ResultsChangedNotification.Raise();
			this.Changing = false;
		}

		/// <summary>
		/// Gives a single information entry when a design exists with both bottom and top lists
		/// present, and null in every other case.
		/// </summary>
		protected override List<ValidationResult> ValidateSelf()
		{
			if (IsDesigned)
			{
				if (this.ResultsBot != null && this.ResultsTop != null)
				{
					return new List<ValidationResult>{ValidationInformation(LocalizedString.GetByIDS("ID_BOTTOMTOPRESULTS", "ID_BOTTOMTOPRESULTSTOOLTIP"), true)};
				}
			}
			return null;
		}

		void CompressionPerpReinforcementControlModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// Keeps the bearing and plate widths within a narrowed beam. For example, Beam.Width
			// 120 with BearingWidth 140 sets BearingWidth to 120.
			if (e.PropertyName == "Beam.Width")
			{
				// Keeps bearing and plate widths within the beam width after the beam width
				// changes.
				if(BearingWidth > Beam.Width) { BearingWidth = Beam.Width; }
				if(PLWidth > Beam.Width) { PLWidth = Beam.Width; }
			}
		}
	}
}
