/*
 * Builds the values a design-window drawing binds to for the loads and screw quotes of this
 * assembly. It covers kN label strings, coordinates and visibility flags for a lower arrow placed
 * from the bearing and an upper arrow placed from the PL and beam. Each property is tagged with
 * the inputs it reads. Three label groups sit at each arrow, each shown only when the arrow is
 * visible and its Loads input-mode flag is on. Position formulas repeat across groups, so a change
 * to one group's offset should be copied to the others.
 */
using SOLLAVO.Data;
using TellaRa.Common.Windows;
using TellaRa.Common.Draw;
using System.Windows.Controls;
using System.Windows;

namespace SOLLAVO.Controls
{
	#region CompressionPerpReinforcement

	public partial class CompressionPerpReinforcementControlModel : AssemblyControlModel
	{
		#region DesignWindow-Variables

		#region UC Loads
		/// <summary>
		/// The arrow sits at the bearing's midpoint along Z: DWBearingZ 100 and DWBearingLength 200
		/// give 200.
		/// </summary>
		[DependsOn(nameof(DWBearingZ), nameof(DWBearingLength))]
		public double DWLoadsArrow_Z => DWBearingZ + DWBearingLength / 2d;

		/// <summary>
		/// The lower arrow and all three lower label groups are hidden in configuration C.
		/// </summary>
		[DependsOn(nameof(IsConfigC))]
		public bool DWLoadsArrow_Visible => !IsConfigC;

		/// <summary>
		/// Gives -300 in characteristic mode and -120 otherwise, so the longer characteristic list
		/// gets more room.
		/// </summary>
		[DependsOn("Loads.IsCharacteristicLoadsInputMode")]
		public double DWLoadTextVirtualPoint_Z => Loads.IsCharacteristicLoadsInputMode ? -200-100 : -120;

		/// <summary>
		/// Each label is the raw value's ToString with " kN" appended; no rounding or unit
		/// conversion happens here.
		/// </summary>
		[DependsOn("Loads.DesignLoad")]
		public string LoadsDesignL => string.Format("{0} kN", Loads.DesignLoad.ToString());
		/// <summary>
		/// Constant zero, so the tag lists no inputs.
		/// </summary>
		[DependsOn()]
		public double LoadsDesignX => 0;
		/// <summary>
		/// Places the text below the origin: DWBearingHeight 90 and DWBottomPlateHeight 10 give -30
		/// - 10 = -40.
		/// </summary>
		[DependsOn(nameof(DWBearingHeight), nameof(DWBottomPlateHeight))]
		public double LoadsDesignY => -DWBearingHeight / 3d - DWBottomPlateHeight;
		/// <summary>
		/// Shifts the text back from the arrow: arrow Z 200 and bearing length 130 give 200 - 100 =
		/// 100.
		/// </summary>
		[DependsOn(nameof(DWLoadsArrow_Z), nameof(DWBearingLength))]
		public double LoadsDesignZ => DWLoadsArrow_Z - DWBearingLength / 1.3;
		/// <summary>
		/// Both conditions must hold, so a design-mode label still hides in configuration C.
		/// </summary>
		[DependsOn(nameof(DWLoadsArrow_Visible), "Loads.IsDesignLoadsInputMode")]
		public bool LoadsDesignVisible => DWLoadsArrow_Visible && Loads.IsDesignLoadsInputMode;
		[DependsOn("Loads.PermL")]
		public string LoadsPermL => string.Format("{0} kN", Loads.PermL.ToString());
		[DependsOn("Loads.VarL")]
		public string LoadsVarL => string.Format("{0} kN", Loads.VarL.ToString());
		[DependsOn()]
		public double LoadsPermVarX => 0;
		/// <summary>
		/// Same formula as LoadsDesignY, so both label groups land at the same spot.
		/// </summary>
		[DependsOn(nameof(DWBearingHeight), nameof(DWBottomPlateHeight))]
		public double LoadsPermVarY => -DWBearingHeight / 3d - DWBottomPlateHeight;
		[DependsOn(nameof(DWLoadsArrow_Z), nameof(DWBearingLength))]
		public double LoadsPermVarZ => DWLoadsArrow_Z - DWBearingLength / 1.3;
		/// <summary>
		/// Shown only in permanent/variable input mode.
		/// </summary>
		[DependsOn(nameof(DWLoadsArrow_Visible), "Loads.IsPermVarLoadsInputMode")]
		public bool LoadsPermVarVisible => DWLoadsArrow_Visible && Loads.IsPermVarLoadsInputMode;	
		/// <summary>
		/// Characteristic labels below each read one Loads value and share the position of the
		/// other groups.
		/// </summary>
		[DependsOn("Loads.DeadL")]
		public string LoadsDeadL => string.Format("{0} kN", Loads.DeadL.ToString());
		[DependsOn("Loads.FloorL")]
		public string LoadsFloorL => string.Format("{0} kN", Loads.FloorL.ToString());
		[DependsOn("Loads.RoofL")]
		public string LoadsRoofL => string.Format("{0} kN", Loads.RoofL.ToString());
		[DependsOn("Loads.SnowL")]
		public string LoadsSnowL => string.Format("{0} kN", Loads.SnowL.ToString());
		[DependsOn("Loads.AccidentalSnowL")]
		public string LoadsAccidentalSnowL => string.Format("{0} kN", Loads.AccidentalSnowL.ToString());
		[DependsOn("Loads.WindL")]
		public string LoadsWindL => string.Format("{0} kN", Loads.WindL.ToString());
		[DependsOn("Loads.WindUpliftL")]
		public string LoadsWindUpliftL => string.Format("{0} kN", Loads.WindUpliftL.ToString());
		[DependsOn()]
		public double LoadsCharacteristicsX => 0;
		[DependsOn(nameof(DWBearingHeight), nameof(DWBottomPlateHeight))]
		public double LoadsCharacteristicsY => -DWBearingHeight / 3d - DWBottomPlateHeight;
		[DependsOn(nameof(DWLoadsArrow_Z), nameof(DWBearingLength))]
		public double LoadsCharacteristicsZ => DWLoadsArrow_Z - DWBearingLength / 1.3;
		/// <summary>
		/// Shown only in characteristic input mode while the lower arrow is visible.
		/// </summary>
		[DependsOn(nameof(DWLoadsArrow_Visible), "Loads.IsCharacteristicLoadsInputMode")]
		public bool LoadsCharacteristicsVisible => DWLoadsArrow_Visible && Loads.IsCharacteristicLoadsInputMode;
		/// <summary>
		/// Top arrow size scales with the PL height: DWPLHeight 50 gives height 100, width about
		/// 66.7 and arrow head about 47.6.
		/// </summary>
		[DependsOn(nameof(DWPLHeight))]
		public double DWTopLoadsArrow_Height => DWPLHeight * 2;
		[DependsOn(nameof(DWTopLoadsArrow_Height))]
		public double DWTopLoadsArrow_Width => DWTopLoadsArrow_Height / 1.5d;
		[DependsOn(nameof(DWTopLoadsArrow_Height))]
		public double DWTopLoadsArrow_ArrowHeight => DWTopLoadsArrow_Height / 2.1d;
		[DependsOn(nameof(DWBeamWidth))]
		public double DWTopLoadsArrow_X => DWBeamWidth / 2d;
		/// <summary>
		/// Puts the arrow above the PL with a gap of a fifth of its height: with DWPLHeight 50 that
		/// is DWPLY + 50 + 20.
		/// </summary>
		[DependsOn(nameof(DWPLY), nameof(DWPLHeight), nameof(DWTopLoadsArrow_Height))]
		public double DWTopLoadsArrow_Y => DWPLY + DWPLHeight + (DWTopLoadsArrow_Height / 5d);
		[DependsOn(nameof(DWPLZ), nameof(DWPLLength))]
		public double DWTopLoadsArrow_Z => DWPLZ + DWPLLength / 2d;
		/// <summary>
		/// Top arrow and all three upper label groups follow DWPLVisibility.
		/// </summary>
		[DependsOn(nameof(DWPLVisibility))]
		public bool DWTopLoadsArrow_Visible => DWPLVisibility;
		
		/// <summary>
		/// Upper labels mirror the lower ones but read the Add values from Loads.
		/// </summary>
		[DependsOn("Loads.AddDesign")]
		public string AddLoadsDesignL => string.Format("{0} kN", Loads.AddDesign.ToString());
		/// <summary>
		/// Upper labels sit at the beam's full width, while the upper arrow uses half of it.
		/// </summary>
		[DependsOn(nameof(DWBeamWidth))]
		public double AddLoadsDesignX => DWBeamWidth;
		/// <summary>
		/// Beam height 300, PL height 60 and top plate 15 give 300 + 20 + 15 = 335.
		/// </summary>
		[DependsOn(nameof(DWBeamHeight), nameof(DWPLHeight), nameof(DWTopPlateHeight))]
		public double AddLoadsDesignY => DWBeamHeight + DWPLHeight / 3d + DWTopPlateHeight;
		/// <summary>
		/// Adds the offset where the lower labels subtract it, so the upper text sits on the other
		/// side of its arrow.
		/// </summary>
		[DependsOn(nameof(DWTopLoadsArrow_Z), nameof(DWPLLength))]
		public double AddLoadsDesignZ => DWTopLoadsArrow_Z + DWPLLength / 1.3;
		[DependsOn(nameof(DWTopLoadsArrow_Visible), "Loads.IsDesignLoadsInputMode")]
		public bool AddLoadsDesignVisible => DWTopLoadsArrow_Visible && Loads.IsDesignLoadsInputMode;
		[DependsOn("Loads.AddPermanent")]
		public string AddLoadsPermL => string.Format("{0} kN", Loads.AddPermanent.ToString());
		[DependsOn("Loads.AddVariable")]
		public string AddLoadsVarL => string.Format("{0} kN", Loads.AddVariable.ToString());
		[DependsOn(nameof(DWBeamWidth))]
		public double AddLoadsPermVarX => DWBeamWidth;
		/// <summary>
		/// Same formula as AddLoadsDesignY.
		/// </summary>
		[DependsOn(nameof(DWBeamHeight), nameof(DWPLHeight), nameof(DWTopPlateHeight))]
		public double AddLoadsPermVarY => DWBeamHeight + DWPLHeight / 3d+ DWTopPlateHeight;
		[DependsOn(nameof(DWTopLoadsArrow_Z), nameof(DWPLLength))]
		public double AddLoadsPermVarZ => DWTopLoadsArrow_Z + DWPLLength / 1.3;
		[DependsOn(nameof(DWTopLoadsArrow_Visible), "Loads.IsPermVarLoadsInputMode")]
		public bool AddLoadsPermVarVisible => DWTopLoadsArrow_Visible && Loads.IsPermVarLoadsInputMode;
		[DependsOn("Loads.AddDead")]
		public string AddLoadsDeadL => string.Format("{0} kN", Loads.AddDead.ToString());
		[DependsOn("Loads.AddFloor")]
		public string AddLoadsFloorL => string.Format("{0} kN", Loads.AddFloor.ToString());
		[DependsOn("Loads.AddRoof")]
		public string AddLoadsRoofL => string.Format("{0} kN", Loads.AddRoof.ToString());
		[DependsOn("Loads.AddSnow")]
		public string AddLoadsSnowL => string.Format("{0} kN", Loads.AddSnow.ToString());
		[DependsOn("Loads.AddAccidentalSnow")]
		public string AddLoadsAccidentalSnowL => string.Format("{0} kN", Loads.AddAccidentalSnow.ToString());
		[DependsOn("Loads.AddWind")]
		public string AddLoadsWindL => string.Format("{0} kN", Loads.AddWind.ToString());
		[DependsOn("Loads.AddWindUplift")]
		public string AddLoadsWindUpliftL => string.Format("{0} kN", Loads.AddWindUplift.ToString());
		[DependsOn(nameof(DWBeamWidth))]
		public double AddLoadsCharacteristicsX => DWBeamWidth;
		[DependsOn(nameof(DWBeamHeight), nameof(DWPLHeight), nameof(DWTopPlateHeight))]
		public double AddLoadsCharacteristicsY => DWBeamHeight + DWPLHeight / 3d + DWTopPlateHeight;
		[DependsOn(nameof(DWTopLoadsArrow_Z), nameof(DWPLLength))]
		public double AddLoadsCharacteristicsZ => DWTopLoadsArrow_Z + DWPLLength / 1.3;
		[DependsOn(nameof(DWTopLoadsArrow_Visible), "Loads.IsCharacteristicLoadsInputMode")]
		public bool AddLoadsCharacteristicsVisible => DWTopLoadsArrow_Visible && Loads.IsCharacteristicLoadsInputMode;
		
		/// <summary>
		/// One and a half bearing heights plus the bottom plate: bearing 80 and plate 10 give 40 +
		/// 80 + 10 = 130.
		/// </summary>
		[DependsOn(nameof(DWBearingHeight), nameof(DWBottomPlateHeight))]
		public double DWScrewsQuotes_QuoteHeight => DWBearingHeight / 2 + DWBearingHeight + DWBottomPlateHeight;

		/// <summary>
		/// Screw quotes appear only while the selected bottom result is valid.
		/// </summary>
		[DependsOn(nameof(IsSelectedResultBotValid))]
		public bool DWScrewsQuote_Visible => IsSelectedResultBotValid;
		/// <summary>
		/// The CG quote is drawn only in configuration A.
		/// </summary>
		[DependsOn(nameof(IsConfigA))]
		public bool DWScrewsQuote_ShowCGQuote => IsConfigA;

		/// <summary>
		/// Same pattern as the lower quote height, built from PL height and top plate.
		/// </summary>
		[DependsOn(nameof(DWPLHeight), nameof(DWTopPlateHeight))]
		public double DWTopScrewsQuotes_QuoteHeight => DWPLHeight /2 + DWPLHeight + DWTopPlateHeight;

		[DependsOn(nameof(DWBeamWidth))]
		public double DWTopScrewsQuotes_X => DWBeamWidth;
		[DependsOn(nameof(DWBeamHeight))]
		public double DWTopScrewsQuotes_Y => DWBeamHeight;

		/// <summary>
		/// Upper screw quotes appear only while the selected top result is valid.
		/// </summary>
		[DependsOn(nameof(IsSelectedResultTopValid))]
		public bool DWTopScrewsQuote_Visible => IsSelectedResultTopValid;
		[DependsOn(nameof(IsConfigA))]
		public bool DWTopScrewsQuote_ShowCGQuote => IsConfigA;

		/// <summary>
		/// Lower virtual point sits at mid-width, a quarter of beam height (400 gives 100) and the
		/// bearing's Z midpoint.
		/// </summary>
		[DependsOn(nameof(DWBeamWidth))]
		public double DWBotVirtualPoint_X => DWBeamWidth / 2d;
		[DependsOn(nameof(DWBeamHeight))]
		public double DWBotVirtualPoint_Y => DWBeamHeight / 4 * 1;
		[DependsOn(nameof(DWBearingZ), nameof(DWBearingLength))]
		public double DWBotVirtualPoint_Z => DWBearingZ + DWBearingLength / 2d;

		[DependsOn(nameof(DWBeamWidth))]
		public double DWTopVirtualPoint_X => DWBeamWidth / 2d;
		/// <summary>
		/// Upper virtual point uses three quarters of beam height (400 gives 300) and the PL's Z
		/// midpoint.
		/// </summary>
		[DependsOn(nameof(DWBeamHeight))]
		public double DWTopVirtualPoint_Y => DWBeamHeight / 4 * 3;
		[DependsOn(nameof(DWPLZ), nameof(DWPLLength))]
		public double DWTopVirtualPoint_Z => DWPLZ + DWPLLength / 2d;

		#endregion

		#endregion
	}
	#endregion
}
