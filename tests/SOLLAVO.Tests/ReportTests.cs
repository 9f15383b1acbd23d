/*
 * Prints the shared report sub-reports from hand-built data and checks their text lines.
 * DesignedAssembly fills a compression-perp assembly with two result sets, each with an active
 * product and layout, without running a design. It wraps that assembly in ReportData, which
 * answers the abstract members with neutral values. Each sub-report gets a one-item DataSource
 * list, CreateDocument renders it, and the tests read the strings in Document. The equation
 * sub-report instead takes an RDEquation list plus an EquationJob passed through the parameter
 * named by EquationCheckParameter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraReports.UI;
using iProXpress.Data;
using SOLLAVO.Data;
using SOLLAVO.Reports;
using SOLLAVO.Reports.SubReports;
using SOLLAVO.Reports.SubReports.Equations;
using TellaRa.Common.Units;
using Xunit;

namespace SOLLAVO.Tests
{
	public class ReportTests
	{
		public ReportTests()
		{
			Catalogue.Init();
		}

		/// <summary>
		/// The hidden name of the parameter that hands EquationSubReport its equation (the key, as
		/// the program's string table answers it).
		/// </summary>
		private const string EquationCheckParameter = "jVWLAZDYckM";

		/// <summary>
		/// The report data every kind's data derives from, with nothing of its own.
		/// </summary>
		private sealed class ReportData : AssemblyReportData
		{
			public ReportData(Assembly assembly)
				: base(assembly)
			{
			}

			/// <summary>
			/// Neutral answers for the abstract members, so only the base class's output shows.
			/// </summary>
			public override bool IsAutoCalc { get { return false; } }
			public override bool IsLinearLoadAutoCalc { get { return false; } }
			public override string ScrewMember1Name { get { return string.Empty; } }
			public override string ScrewMember2Name { get { return string.Empty; } }
			public override string ScrewMember3Name { get { return string.Empty; } }
		}

		/// <summary>
		/// A bearing with a top load plate, each reinforced: two result sets with their active
		/// screw and layout, as the design reads them from the engine.
		/// </summary>
		private static ReportData DesignedAssembly()
		{
			Project project = new Project(false, null, 2, false, 1, -1, -1, -1, -1, -1, -1);
			project.CountryCode = CountryCode.FindByID(6);
			CompressionPerpReinforcement cpr = new CompressionPerpReinforcement(project);
			cpr.Loads.Design = 60;
			AssemblyScrewDesignResults results = new AssemblyScrewDesignResults();
			// Each array holds the set name, the product ID, then N_0 and N_90, which are parsed
			// to ints below.
			foreach (string[] set in new[] { new[] { "Bottom", "WRT-8-240", "2", "3" }, new[] { "Top", "WRT-8-330", "1", "2" } })
			{
				AssemblyScrewDesignResultSet resultSet = new AssemblyScrewDesignResultSet() { Name = set[0] };
				AssemblyScrewDesignResult product = new AssemblyScrewDesignResult() { ProductID = set[1] };
				// The layout is marked Pass with empty details. The reports read its counts.
				AssemblyDesignResult layout = new AssemblyDesignResult() { N_0 = int.Parse(set[2]), N_90 = int.Parse(set[3]), DesignResult = DesignResult.Pass, ResultDetails = new ResultDetails() };
				product.DesignResults.Add(layout);
				// Member 1's FTaxRk takes the screw's axial capacity, so the resistance table has
				// a value to print.
				product.Member1CharacteristicResistances.FTaxRk = product.Screw.AxialCapacity;
				resultSet.Results.Add(product);
				// Both active fields point at the objects just built, which are what the summaries
				// print.
				resultSet.ActiveSolutionProduct = product;
				resultSet.ActiveSolutionNbScrews = layout;
				results.Sets.Add(resultSet);
			}
			cpr.Results = results;
			return new ReportData(cpr);
		}

		[Fact]
		public void TheSolutionSummaryPrintsTheScrewAndCountOfEachResultSet()
		{
			ReportData data = DesignedAssembly();
			AssemblySolutionSummarySubReport report = new AssemblySolutionSummarySubReport() { DataSource = new List<AssemblyReportData> { data } };

			report.CreateDocument();

			List<string> lines = report.Document.OfType<string>().ToList();
			AssemblyScrewDesignResultSet bottom = data.ResultSets[0], top = data.ResultSets[1];
			// The first line is the title. In the count line, ║ separates N_0 from N_90 and |
			// separates the two sets.
			Assert.Equal("Solution Summary", lines[0]);
			Assert.Contains("Screw Model | " + bottom.ActiveSolutionProduct.Screw.Description + " | " + top.ActiveSolutionProduct.Screw.Description, lines);
			Assert.Contains(string.Format("Number of Screws | {0} ║ {1} | {2} ║ {3}", bottom.ActiveSolutionNbScrews.N_0, bottom.ActiveSolutionNbScrews.N_90,
				top.ActiveSolutionNbScrews.N_0, top.ActiveSolutionNbScrews.N_90), lines);
		}

		[Fact]
		public void TheCharacteristicResistancesPrintARowPerResultSetWithItsScrewAndTheSymbols()
		{
			ReportData data = DesignedAssembly();
			AssemblyScrewCharacteristicResistancesSubReport report = new AssemblyScrewCharacteristicResistancesSubReport() { DataSource = new List<AssemblyReportData> { data } };

			report.CreateDocument();

			List<string> lines = report.Document.OfType<string>().ToList();
			foreach (AssemblyScrewDesignResultSet set in data.ResultSets)
				Assert.Single(lines, l => l.StartsWith(set.Name + ": " + set.ActiveSolutionProduct.Screw.ShortDescription));
			// The column heads print their symbols: F_ax,Rk, F_h,k and F_v,Rk are shown by default,
			// and the γM row heads its row.
			Assert.True(report.Document.OfType<System.Drawing.Image>().Count() >= 4);
		}

		[Fact]
		public void TheLoadsSubReportPrintsTheDesignLoadOfTheAssembly()
		{
			ReportData data = DesignedAssembly();
			AssemblyLoadsSubReport report = new AssemblyLoadsSubReport() { DataSource = new List<AssemblyReportData> { data } };

			report.CreateDocument();

			// The line joins the assembly's design load and its duration with " | ".
			Assert.Contains("Design Load | " + data.Assembly.Loads.Design + " | " + data.Assembly.Loads.DesignDOL, report.Document);
		}

		[Fact]
		public void TheEquationSubReportPrintsTheCheckWithARowPerLoadCase()
		{
			// The job lists variables 7, 9, while the equation below lists them as 9, 7.
			EquationJob job = new EquationJob("12", new[] { "7", "9" }) { WebSiteHyperLink = "Withdrawal", Title = string.Empty };
			RDEquation equation = new RDEquation()
			{
				ID = 12,
				Variables = new List<string> { "9", "7" },
				LoadCases = new[] { new LoadCase() { ID = 1, Name = "LC 1" }, new LoadCase() { ID = 2, Name = "LC 2" } },
				Results = new Dictionary<int, IList<double>> { { 1, new[] { 0.5, 12.25 } }, { 2, new[] { 1.125, 3 } } }
			};
			EquationSubReport report = new EquationSubReport() { DataSource = new List<RDEquation> { equation } };
			report.Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter() { Name = EquationCheckParameter, Value = job });

			report.CreateDocument();

			List<string> lines = report.Document.OfType<string>().ToList();
			Assert.Equal("Withdrawal", lines[0]);
			// Each row prints its values reversed, as the job orders them: LC 1's [0.5, 12.25]
			// gives 12.25 | 0.5. 1.125 prints rounded to 1.13, and 3 prints as 3.
			Assert.Equal(new[] { "LC 1 | 12.25 | 0.5", "LC 2 | 3 | 1.13" }, lines.Where(l => l.StartsWith("LC")));
		}

		[Fact]
		public void TheEquationSubReportSumsTheMembersInTheCompositeRowUnlessScrewsAlone()
		{
			// The member results 0.42 and 0.31 sum to 0.73.
			RDEquation equation = new RDEquation() { ID = 5, Variables = new List<string> { "3" }, Mbr1Results = new[] { 0.42 }, Mbr2Results = new[] { 0.31 } };
			foreach (bool screwsAlone in new[] { false, true })
			{
				// The second pass sets NoBondLine, the screws-alone case.
				EquationJob job = new EquationJob("5", new[] { "3" }) { NoBondLine = screwsAlone };
				EquationSubReport report = new EquationSubReport() { DataSource = new List<RDEquation> { equation } };
				report.Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter() { Name = EquationCheckParameter, Value = job });

				report.CreateDocument();

				List<string> lines = report.Document.OfType<string>().ToList();
				Assert.Contains(job.UtilizationTitle + " | 0.42", lines);
				Assert.Contains(job.UtilizationWarpingTitle + " | 0.31", lines);
				// The composite row of 0.42 + 0.31 = 0.73 prints only when NoBondLine is false.
				Assert.Equal(!screwsAlone, lines.Contains(Properties.Resources.CompositeUtilization + " | 0.73"));
			}
		}
	}
}
