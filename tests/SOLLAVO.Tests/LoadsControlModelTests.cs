/*
 * Sets loads through LoadsControlModel bound to a TensionPerpReinforcement's loads. It checks that
 * the values land on assembly.Loads and that a designed assembly drops back to not designed. The
 * assembly holds the values: a second model built over the same loads reads them back. Tests cover
 * the input modes and the conversion of line and area loads to point loads over the span. They
 * also cover category-of-use floor and roof values, switch-offs that reset state, and saving,
 * zeroing and restoring loads.
 */
using System;
using System.Collections.Generic;
using iProXpress.Data;
using SOLLAVO.Controls;
using SOLLAVO.Data;
using TellaRa.Common.Units;
using Xunit;

namespace SOLLAVO.Tests
{
	public class LoadsControlModelTests
	{
		private readonly TensionPerpReinforcement assembly;
		private readonly LoadsControlModel model;

		public LoadsControlModelTests()
		{
			Catalogue.Init();
			Project project = new Project(false, null, 2, false, 1, -1, -1, -1, -1, -1, -1) { CountryCode = CountryCode.FindByID(6) };
			assembly = new TensionPerpReinforcement(project);
			// The model and the assembly share assembly.Loads. Tests set values through the model
			// and read them from the assembly.
			model = new LoadsControlModel(null, "Loads", assembly.Loads);
		}

		/// <summary>
		/// Designs with the current loads so each later change can be seen clearing the status.
		/// </summary>
		private void Designed()
		{
			assembly.Design();
			Assert.Equal(DesignStatus.Designed, assembly.IsDesigned);
		}

		[Fact]
		public void LoadsEnteredInEachModeReachTheAssemblyAndClearItsDesign()
		{
			Designed();
			// Changing the input mode alone clears the design.
			model.IsPermVarLoadsInputMode = true;
			Assert.Equal(LoadsInputMode.PermVar, assembly.Loads.LoadsInputMode);
			Assert.Equal(DesignStatus.Not_Designed, assembly.IsDesigned);

			Designed();
			model.PermL = new PointLoad(4.5);
			model.VariableFactor = 1.3;
			Assert.Equal(4.5, assembly.Loads.Permanent);
			Assert.Equal(1.3, assembly.Loads.VariableFactor);
			Assert.Equal(DesignStatus.Not_Designed, assembly.IsDesigned);

			model.IsCharacteristicLoadsInputMode = true;
			// An unchecked radio button sends false, which leaves the mode as it is.
			model.IsDesignLoadsInputMode = false;
			Assert.Equal(LoadsInputMode.Characteristic, assembly.Loads.LoadsInputMode);
			// The design is redone only after the mode switch, so the snow change below is what
			// clears it.
			Designed();
			model.SnowL = new PointLoad(2);
			Assert.Equal(2, assembly.Loads.Snow);
			Assert.Equal(DesignStatus.Not_Designed, assembly.IsDesigned);

			model.IsDesignLoadsInputMode = true;
			Designed();
			// A plain 3 becomes a point load, read back through Design.Value.
			model.DesignLoad = 3;
			Assert.Equal(3, assembly.Loads.Design.Value);
			Assert.Equal(DesignStatus.Not_Designed, assembly.IsDesigned);
		}

		[Fact]
		public void CharacteristicLineAndAreaLoadsBecomePointLoadsOverTheSpan()
		{
			// The conversions below use a 6 m span and 0.6 m spacing.
			assembly.BeamSpan = new Length(6000);
			assembly.BeamSpacing = new Spacing(600);
			model.IsCharacteristicLoadsInputMode = true;
			model.AreAddLoadsEnabled = true;
			model.Dead = 2;
			// Dead 2 is the main load. AddDead 1 is the additional point load added on top of it.
			model.AddDead = 1;

			// A custom type is a line load first.
			model.CustomLoadsType = true;
			Assert.Equal(AssemblyLoads.LoadTypeEnum.LinearLoad, assembly.Loads.LoadType);
			Assert.IsType<LinearLoad>(model.DeadL);
			// 1 + 2 kN/m x 6 m / 2
			Assert.Equal(7, model.ComputedDeadLoad.Value, 9);

			// Switching the unit to area load makes Dead 2 a kN/m² value.
			model.LoadsType = TypeUnit<AreaLoadUnit, AreaLoad>.DefaultUnit.ToString();
			// 1 + 2 kN/m² x 0.6 m x 6 m / 2
			Assert.Equal(4.6, model.ComputedDeadLoad.Value, 9);
			// The additional load counts with line and area loads even when it is said to be included.
			model.IsPLIncluded = true;
			Assert.Equal(4.6, model.ComputedDeadLoad.Value, 9);

			model.CustomLoadsType = false;
			Assert.True(assembly.Loads.IsPointLoadType);
			// As point loads, with IsPLIncluded set the additional 1 is left out, giving 2. Once
			// it is cleared the 1 is added back, giving 3.
			Assert.Equal(2, model.ComputedDeadLoad.Value, 9);
			model.IsPLIncluded = false;
			Assert.Equal(3, model.ComputedDeadLoad.Value, 9);
		}

		[Fact]
		public void ACategoryOfUseSetsItsFloorAndRoofLoads()
		{
			List<string> changes = new List<string>();
			model.PropertyChanged += (s, e) => changes.Add(e.PropertyName);

			// Category 2 sets floor 4.5 and roof 1. PropertyChanged names both, so bound fields
			// refresh.
			model.CategoryOfUse = DesignCategory.FindByID(2);

			Assert.Equal(4.5, model.Floor);
			Assert.Equal(1, model.Roof);
			Assert.Contains("Floor", changes);
			Assert.Contains("Roof", changes);
		}

		[Fact]
		public void CharacteristicInputSwitchedOffReturnsToDesignLoads()
		{
			model.IsCharacteristicLoadsInputMode = true;

			// Disabling characteristic input while in that mode falls back to design loads.
			model.IsCharacteristicLoadsInputEnabled = false;

			Assert.Equal(LoadsInputMode.Design, assembly.Loads.LoadsInputMode);
		}

		[Fact]
		public void AdditionalLoadsSwitchedOffAreCleared()
		{
			model.AreAddLoadsEnabled = true;
			model.AddWind = 1.5;
			// A second model made over the same loads reads the switch as on, so the state comes
			// from the stored loads and not from the first model.
			Assert.True(new LoadsControlModel(null, "Loads", assembly.Loads).AreAddLoadsEnabled);

			model.AreAddLoadsEnabled = false;

			// Switching off zeroes the stored wind addition and leaves no additional point load.
			Assert.Equal(0, assembly.Loads.AddWind.Value);
			Assert.False(assembly.Loads.HasAddPointLoad);
		}

		[Fact]
		public void CustomLoadDurationsSwitchedOffGoBackToTheStandardOnes()
		{
			// Captured before any custom change. Assert.Same then checks that this same instance
			// comes back.
			DesignDOL standard = model.SnowDOL;
			model.CustomDOLs = true;
			model.SnowDOL = DesignDOL.FindByID(3);

			model.CustomDOLs = false;

			Assert.Same(standard, model.SnowDOL);
		}

		[Fact]
		public void SavedLoadsComeBackAfterZeroAndCopyToTheAdditionalLoads()
		{
			model.DesignLoad = 3;
			model.Snow = 2;
			model.SaveActualLoads();
			model.ZeroLoads();
			Assert.Equal(0, model.Snow);

			model.RestoreSavedLoads();
			// Copying after the restore puts the restored 2 and 3, not zeros, into AddSnow and
			// AddDesign.
			model.CopyLoadsToAddLoads();

			Assert.Equal(3, model.DesignLoad.Value);
			Assert.Equal(2, model.Snow);
			Assert.Equal(2, model.AddSnow.Value);
			Assert.Equal(3, model.AddDesign.Value);
		}
	}
}
