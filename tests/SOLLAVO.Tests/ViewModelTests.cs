/*
 * Tests the shared view-model behaviour: the order and number of property-change notifications,
 * the validation lists, the quick config and design preferences models, members that keep their
 * material through a config change, and the way changes and errors pass between a parent model and
 * its child. Parallel runs are turned off for the assembly because the tests change
 * Settings.Default and the static catalogue. Changes records every PropertyChanged name raised
 * after it is called. Parent and Child are small models that declare their links with DependsOn,
 * ChildDependsOn and Validate methods.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using iProXpress.Data;
using SOLLAVO.Controls;
using SOLLAVO.Data;
using SOLLAVO.Properties;
using SOLLAVO.Windows;
using TellaRa.Common.Units;
using TellaRa.Common.Windows;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SOLLAVO.Tests
{
	public class ViewModelTests
	{
		public ViewModelTests()
		{
			Catalogue.Init();
		}

		/// <summary>
		/// The list keeps filling in the order the names are raised; the handler is never removed,
		/// so the list grows for as long as the model lives.
		/// </summary>
		private static List<string> Changes(System.ComponentModel.INotifyPropertyChanged model)
		{
			List<string> changes = new List<string>();
			model.PropertyChanged += (s, e) => changes.Add(e.PropertyName);
			return changes;
		}

		[Fact]
		public void QuickConfigEnablesOkOnceADesignCodeIsChosen()
		{
			// The stored setting is put back in the finally block, so later tests see the value it
			// had before this test.
			int storedDesignCode = Settings.Default.DesignCode;
			try
			{
				// -1 means no design code is chosen, so OK starts disabled.
				Settings.Default.DesignCode = -1;
				QuickConfigWindowModel model = new QuickConfigWindowModel();
				List<string> changes = Changes(model);
				Assert.False(model.IsOkEnabled);

				// Choosing the country also writes its ID into the design code setting, as
				// asserted below.
				model.CountryCode = CountryCode.FindByID(6);

				// Take(2) checks only the first two names, because more notifications may follow.
				Assert.Equal(new[] { "CountryCode", "IsOkEnabled" }, changes.Take(2));
				Assert.True(model.IsOkEnabled);
				Assert.Equal(6, Settings.Default.DesignCode);
			}
			finally
			{
				Settings.Default.DesignCode = storedDesignCode;
			}
		}

		[Theory]
		[InlineData("110", true)]
		[InlineData("100", true)]
		[InlineData("121", false)]
		[InlineData("99", false)]
		[InlineData("abc", false)]
		public void DesignPreferencesAcceptAPassFailLimitFrom100To120Percent(string typed, bool valid)
		{
			DesignPreferencesControlModel model = new DesignPreferencesControlModel(false, null, -1, -1, -1, -1, -1, -1, true, 1.0, 2);

			model.CustomPassFailLimitModel = typed;

			Assert.Equal(valid, model.IsValid);
			// Out of range or non-numeric input gives exactly one error, on the text property.
			Assert.Equal(valid ? new string[0] : new[] { "CustomPassFailLimitModel" }, model.ValidationErrors.Select(r => r.PropertyName));
			// The rounding note is information: it is listed but never makes the model invalid.
			Assert.Contains(model.ValidationResults, r => r.PropertyName == "SelectedRoundingOption" && r.Type == ValidationResultType.Information && !r.Global);
		}

		[Fact]
		public void DependentPropertiesAreRaisedOnceEachAfterWhatTheyDependOn()
		{
			DesignPreferencesControlModel model = new DesignPreferencesControlModel(false, null, -1, -1, -1, -1, -1, -1, true, 1.0, 2);
			List<string> changes = Changes(model);

			// Setting the number raises its text form, then the validation lists and IsValid, each
			// once and in that order.
			model.CustomPassFailLimit = 1.1;

			Assert.Equal(new[] { "CustomPassFailLimit", "CustomPassFailLimitModel", "ValidationResults", "ValidationErrors", "IsValid" }, changes);
		}

		private static IEnumerable<AssemblyMember> Members(Project project)
		{
			// Reflection finds each property whose declared type is exactly AssemblyMember; a
			// property typed as a subclass would not match.
			return project.Assemblies.SelectMany(a => a.GetType().GetProperties().Where(p => p.PropertyType == typeof(AssemblyMember)).Select(p => (AssemblyMember)p.GetValue(a)));
		}

		/// <summary>
		/// The language menu, the design-code switch and the settings OK raise ConfigChanged, which
		/// each kind's screen answers by rebuilding its members' lists. A new member is of the first
		/// offered material (solid timber), its first grade and the first species; a reopened one
		/// keeps what it was saved with.
		/// </summary>
		[Theory]
		[InlineData(false)]
		[InlineData(true)]
		public void AConfigChangeKeepsTheMaterialGradeAndSpeciesOfEachKindsMembers(bool reopened)
		{
			Project project = new Project(false, null, 2, false, 1, -1, -1, -1, -1, -1, -1) { CountryCode = CountryCode.FindByID(6) };
			new HoleReinforcement(project);
			new NotchReinforcement(project);
			new TensionPerpReinforcement(project);
			new CompressionPerpReinforcement(project);
			new DoubledUpBeam(project);
			new JoistBeamConnection(project);
			// The reopened case picks a different material, grade index and species from a new
			// member's defaults, so a reset would show.
			MemberMaterial material = MemberMaterial.FindByID(reopened ? 2 : 1);
			MemberGrade grade = MemberMaterialProperties.FindAvailableGradesByMaterial(material)[reopened ? 1 : 0];
			MemberWoodSpecie specie = MemberWoodSpecie.All[reopened ? 2 : 0];
			if (reopened)
			{
				foreach (AssemblyMember member in Members(project))
				{
					member.Material = material;
					member.Grade = grade;
					member.Specie = specie;
				}
				// A unique temporary file name keeps runs apart; the file is deleted once it has
				// loaded.
				project.FileName = Path.Combine(Path.GetTempPath(), "SOLLAVO.Tests." + Guid.NewGuid().ToString("N") + "." + Project.FileExtension);
				Assert.True(project.Save());
				project = new Project() { FileName = project.FileName };
				Assert.Equal(Project.LoadResult.OK, project.Load());
				File.Delete(project.FileName);
			}
			// The models are not kept: creating them is what hooks each kind's answer to
			// ConfigChanged.
			new HoleReinforcementControlModel(project.Assemblies.OfType<HoleReinforcement>().Single());
			new NotchReinforcementControlModel(project.Assemblies.OfType<NotchReinforcement>().Single());
			new TensionPerpReinforcementControlModel(project.Assemblies.OfType<TensionPerpReinforcement>().Single());
			new CompressionPerpReinforcementControlModel(project.Assemblies.OfType<CompressionPerpReinforcement>().Single());
			new DoubledUpBeamControlModel(project.Assemblies.OfType<DoubledUpBeam>().Single());
			new JoistBeamConnectionControlModel(project.Assemblies.OfType<JoistBeamConnection>().Single());

			project.RaiseConfigChanged();

			// The six kinds have 11 members between them.
			Assert.Equal(11, Members(project).Count());
			Assert.All(Members(project), m => Assert.Equal(new object[] { material, grade, specie }, new object[] { m.Material, m.Grade, m.Specie }));
		}

		private class Parent : ViewModelBase
		{
			public Parent()
			{
				Loads = new Child(this);
			}

			/// <summary>
			/// A change of Span on the parent, or of IsPLIncluded on the child, raises
			/// ComputedLoads on the child.
			/// </summary>
			[ChildDependsOn("ComputedLoads", "Span", "Loads.IsPLIncluded")]
			public Child Loads { get; private set; }

			/// <summary>
			/// Total is raised after the child's Load, which the parent sees as "Loads.Load".
			/// </summary>
			[DependsOn("Loads.Load")]
			public double Total { get { return Loads.Load; } }

			/// <summary>
			/// This always returns a warning: it is listed but leaves the parent valid.
			/// </summary>
			public ValidationResult ValidateSpan()
			{
				return ValidationWarning("short span");
			}
		}

		private class Child : ViewModelChild
		{
			public Child(ViewModelBase parent) : base(parent, "Loads") { }

			public double Load { get; set; }

			public ValidationResult ValidateLoad()
			{
				return Load < 0 ? ValidationError("negative", true) : null;
			}
		}

		[Fact]
		public void ChildChangesReachTheParentAndTheParentsReachTheChild()
		{
			Parent parent = new Parent();
			List<string> parentChanges = Changes(parent);
			List<string> childChanges = Changes(parent.Loads);

			parent.RaisePropertyChanged("Span");
			// Take(1) allows other notifications to follow.
			Assert.Equal(new[] { "ComputedLoads" }, childChanges.Take(1));

			childChanges.Clear();
			parent.Loads.RaisePropertyChanged("IsPLIncluded");
			// Validation notifications are filtered out so that only the property order is
			// checked.
			Assert.Equal(new[] { "IsPLIncluded", "ComputedLoads" }, childChanges.Where(c => !c.StartsWith("Validation") && c != "IsValid"));

			parentChanges.Clear();
			parent.Loads.RaisePropertyChanged("Load");
			Assert.Equal(new[] { "Loads.Load", "Total" }, parentChanges.Take(2));
		}

		[Fact]
		public void ChildErrorsMakeTheParentInvalidUnderTheChildsName()
		{
			Parent parent = new Parent();
			Assert.True(parent.IsValid);
			Assert.Equal(new[] { "Span" }, parent.ValidationResults.Select(r => r.PropertyName));

			parent.Loads.Load = -1;

			Assert.False(parent.IsValid);
			// The Span warning is not among the errors; the child's error appears under its
			// prefixed name.
			Assert.Equal(new[] { "Loads.Load" }, parent.ValidationErrors.Select(r => r.PropertyName));
		}
	}
}
