/*
 * Exposes and validates the bearing-plate geometry (end distance, offset, length, width), the beam
 * span and spacing inputs and the additional-load minimums for a perpendicular-compression
 * reinforcement assembly, and hands out the design result lists. Geometry and span properties read
 * and write straight through to the shared `assembly` object and raise a change notification only
 * when the value actually differs. The DependsOn and ChildDependsOn attributes pair each member
 * with the properties it reads. Each Validate method returns null when its input is acceptable or
 * hidden, else a ValidationError whose localized message carries the violated limit.
 */
namespace SOLLAVO.Controls
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Serialization;
    using TellaRa.Common.Localization;
    using TellaRa.Common.Tools;
    using TellaRa.Common.Units;
    using TellaRa.Common.Windows;
    using SOLLAVO.Data;

    public partial class CompressionPerpReinforcementControlModel : AssemblyControlModel
    {
        /// <summary>
        /// The check is skipped when the end distance is hidden or MaxPLEndDist is negative,
        /// meaning no admissible range exists. The minimum is tested first, so when both limits
        /// fail only the minimum message is reported.
        /// </summary>
        public ValidationResult ValidatePLEndDist()
        {
            if (IsPLEndDistVisible && MaxPLEndDist >= 0d)
            {
                if (PLEndDist < minPLEndDist) return ValidationError(LocalizedString.GetByIDS("Control.Compression_PerpReinforcement.Warning.MinPLEndDist", minPLEndDist));
                if (PLEndDist > MaxPLEndDist) return ValidationError(LocalizedString.GetByIDS("Control.Compression_PerpReinforcement.Warning.MaxPLEndDist", MaxPLEndDist));
            }
            return null;
        }

        [DependsOn("IsPLOffsetVisible", "MaxPLOffset")]
        public WidthDepth PLOffset
        {
            get { return assembly.PLOffset; }
            set { if (assembly.PLOffset != value) { assembly.PLOffset = value; RaisePropertyChanged(x => x.PLOffset); } }
        }

        /// <summary>
        /// Lists every input of the formula below, so the limit is re-evaluated whenever beam
        /// height, bearing length or plate length changes.
        /// </summary>
        [DependsOn("Beam.Height", "BearingLength", "PLLength")]
        public WidthDepth MaxPLOffset
        {
            // Allowed offset from centre: one beam height beyond the bearing half-length, less
            // half the plate. Example: Height 200, BearingLength 100, PLLength 300 gives 200 + 50
            // - 150 = 100, so offsets from -100 to 100 pass. A long plate can make this negative.
            get { return Beam.Height + BearingLength / 2d - PLLength / 2d; }
        }

        public ValidationResult ValidatePLOffset()
        {
            // A negative MaxPLOffset leaves no valid offset, so the check is skipped rather than
            // rejecting every value.
            if (IsPLOffsetVisible && MaxPLOffset >= 0d)
            {
                // Math.Abs makes the range symmetric about zero, and the message receives both
                // bounds, -MaxPLOffset and MaxPLOffset.
                if (Math.Abs(PLOffset) > MaxPLOffset) return ValidationError(LocalizedString.GetByIDS("Control.Compression_PerpReinforcement.Warning.MaxPLOffset", -MaxPLOffset, MaxPLOffset));
            }
            return null;
        }

        [DependsOn("IsPLLengthVisible", "IsPLEndDistVisible", "BeamOverhang", "BearingLength", "Beam.Height", "IsPLOffsetVisible")]
        public WidthDepth PLLength
        {
            get { return assembly.PLLength; }
            set { if (assembly.PLLength != value) { assembly.PLLength = value; RaisePropertyChanged(x => x.PLLength); } }
        }

        [DependsOn("IsPLEndDistVisible", "BeamOverhang", "BearingLength", "Beam.Height")]
        public WidthDepth MaxPLLength
        {
            get
            {
                // With an end distance the plate may run over the overhang, the bearing and one
                // beam height; otherwise one beam height is allowed on each side of the bearing.
                // Example: Height 200, BearingLength 100 gives 500 in the second case.
                if (IsPLEndDistVisible) return BeamOverhang + BearingLength + Beam.Height;
                else return 2d * Beam.Height + BearingLength;
            }
        }
        /// <summary>
        /// Unlike the end-distance and offset checks there is no guard for a negative maximum, and
        /// the minimum is tested before the maximum.
        /// </summary>
        public ValidationResult ValidatePLLength()
        {
            if (IsPLLengthVisible)
            {
                if (PLLength < minPLLength) return ValidationError(LocalizedString.GetByIDS("Control.Compression_PerpReinforcement.Warning.MinPLLength", minPLLength));
                if (PLLength > MaxPLLength) return ValidationError(LocalizedString.GetByIDS("Control.Compression_PerpReinforcement.Warning.MaxPLLength", MaxPLLength));
            }
            return null;
        }

        [DependsOn("IsPLLengthVisible", "Beam.Width")]
        public WidthDepth PLWidth
        {
            get { return assembly.PLWidth; }
            set { if (assembly.PLWidth != value) { assembly.PLWidth = value; RaisePropertyChanged(x => x.PLWidth); } }
        }

        public ValidationResult ValidatePLWidth()
        {
            if (IsPLLengthVisible)
            {
                if (PLWidth < minPLWidth) return ValidationError(LocalizedString.GetByIDS("Control.Compression_PerpReinforcement.Warning.MinPLWidth", minPLWidth));
                // The plate may not be wider than the beam it bears on; Beam.Width itself is
                // passed as the limit in the message.
                if (PLWidth > Beam.Width) return ValidationError(LocalizedString.GetByIDS("Control.Compression_PerpReinforcement.Warning.MaxPLWidth", Beam.Width));
            }
            return null;
        }

        /// <summary>
        /// Each attribute names a child property of Loads followed by the members its check here
        /// reads. Wind, for example, lists the input-mode, custom-type, add-loads and plate flags
        /// plus AddWind, exactly the terms of ValidateLoadsWindPL. ComputedLoads is tied to
        /// BeamSpan and BeamSpacing from this class.
        /// </summary>
        [ChildDependsOn("Wind", "Loads.IsCharacteristicLoadsInputMode", "Loads.CustomLoadsType", "Loads.AreAddLoadsEnabled", "Loads.IsPLIncluded", "Loads.AddWind")]
        [ChildDependsOn("AccidentalSnow", "Loads.IsCharacteristicLoadsInputMode", "Loads.CustomLoadsType", "Loads.AreAddLoadsEnabled", "Loads.IsPLIncluded", "Loads.AddAccidentalSnow")]
        [ChildDependsOn("ComputedLoads", "BeamSpan", "BeamSpacing")]
        [ChildDependsOn("WindUplift", "Loads.IsCharacteristicLoadsInputMode", "Loads.CustomLoadsType", "Loads.AreAddLoadsEnabled", "Loads.IsPLIncluded", "Loads.AddWindUplift")]
        [ChildDependsOn("PermanentLoad", "Loads.IsPermVarLoadsInputMode", "Loads.AreAddLoadsEnabled", "Loads.IsPLIncluded", "Loads.AddPermanent")]
        [ChildDependsOn("VariableLoad", "Loads.IsPermVarLoadsInputMode", "Loads.AreAddLoadsEnabled", "Loads.IsPLIncluded", "Loads.AddVariable")]
        [ChildDependsOn("DesignLoad", "Loads.IsDesignLoadsInputMode", "Loads.AreAddLoadsEnabled", "Loads.IsPLIncluded", "Loads.AddDesign")]
        [ChildDependsOn("Dead", "Loads.IsCharacteristicLoadsInputMode", "Loads.CustomLoadsType", "Loads.AreAddLoadsEnabled", "Loads.IsPLIncluded", "Loads.AddDead")]
        [ChildDependsOn("Snow", "Loads.IsCharacteristicLoadsInputMode", "Loads.CustomLoadsType", "Loads.AreAddLoadsEnabled", "Loads.IsPLIncluded", "Loads.AddSnow")]
        [ChildDependsOn("Roof", "Loads.IsCharacteristicLoadsInputMode", "Loads.CustomLoadsType", "Loads.AreAddLoadsEnabled", "Loads.IsPLIncluded", "Loads.AddRoof")]
        [ChildDependsOn("Floor", "Loads.IsCharacteristicLoadsInputMode", "Loads.CustomLoadsType", "Loads.AreAddLoadsEnabled", "Loads.IsPLIncluded", "Loads.AddFloor")]
        public LoadsControlModel Loads
        {
            get { return loads; }
        }

        #region Loads properties

        [DependsOn("Loads.LoadsType", "Loads.LoadsInputMode")]
        public bool IsBeamSpanVisible
        {
            // Span is only asked for in characteristic input mode with linear or area loads;
            // spacing, below, is needed only for area loads.
            get { return Loads.LoadsInputMode == LoadsInputMode.Characteristic && (Loads.IsLinearLoadsType || Loads.IsAreaLoadsType); }
        }

        [DependsOn("Loads.LoadsType", "Loads.LoadsInputMode")]
        public bool IsBeamSpacingVisible
        {
            get { return Loads.LoadsInputMode == LoadsInputMode.Characteristic && Loads.IsAreaLoadsType; }
        }

        public Length BeamSpan
        {
            // Span and spacing live on the SOLLAVO.Data.Assembly type.
            get { return ((SOLLAVO.Data.Assembly)assembly).BeamSpan; }
            // The cast to SOLLAVO.Data.Assembly is repeated on every access, and the notification
            // is raised only when the stored value changes.
            set { if (((SOLLAVO.Data.Assembly)assembly).BeamSpan != value) { ((SOLLAVO.Data.Assembly)assembly).BeamSpan = value; RaisePropertyChanged(x => x.BeamSpan); } }
        }

        public Spacing BeamSpacing
        {
            get { return ((SOLLAVO.Data.Assembly)assembly).BeamSpacing; }
            set { if (((SOLLAVO.Data.Assembly)assembly).BeamSpacing != value) { ((SOLLAVO.Data.Assembly)assembly).BeamSpacing = value; RaisePropertyChanged(x => x.BeamSpacing); } }
        }

        /// <summary>
        /// When additional loads are enabled and the plate is included, the entered design load may
        /// not be below the additional design load it must contain.
        /// </summary>
        public ValidationResult ValidateLoadsDesignLoad()
        {
            if (Loads.IsDesignLoadsInputMode && Loads.AreAddLoadsEnabled && Loads.IsPLIncluded
                && Loads.DesignLoad < Loads.AddDesign) return ValidationError(LocalizedString.GetByIDS("Control.Compression_PerpReinforcement.Warning.MinDesignLoad", Loads.AddDesign));

            return null;
        }

        /// <summary>
        /// Same rule for the permanent/variable input mode; permanent and variable loads each have
        /// their own minimum.
        /// </summary>
        public ValidationResult ValidateLoadsPermanentLoadPL()
        {
            if (Loads.IsPermVarLoadsInputMode && Loads.AreAddLoadsEnabled && Loads.IsPLIncluded
                && Loads.PermanentLoad < Loads.AddPermanent) return ValidationError(LocalizedString.GetByIDS("Control.Compression_PerpReinforcement.Warning.MinPLLoad", Loads.AddPermanent));

            return null;
        }

        public ValidationResult ValidateLoadsVariableLoadPL()
        {
            if (Loads.IsPermVarLoadsInputMode && Loads.AreAddLoadsEnabled && Loads.IsPLIncluded
                && Loads.VariableLoad < Loads.AddVariable) return ValidationError(LocalizedString.GetByIDS("Control.Compression_PerpReinforcement.Warning.MinVariableLoad", Loads.AddVariable));

            return null;
        }

        /// <summary>
        /// The characteristic checks apply only to non-custom load types; Dead, Floor, Roof, Snow,
        /// AccidentalSnow and Wind share the MinPLLoad message with their own Add value as limit.
        /// </summary>
        public ValidationResult ValidateLoadsDeadPL()
        {
            if (Loads.IsCharacteristicLoadsInputMode && !Loads.CustomLoadsType && Loads.AreAddLoadsEnabled && Loads.IsPLIncluded
                && Loads.Dead < Loads.AddDead) return ValidationError(LocalizedString.GetByIDS("Control.Compression_PerpReinforcement.Warning.MinPLLoad", Loads.AddDead));

            return null;
        }

        public ValidationResult ValidateLoadsFloorPL()
        {
            if (Loads.IsCharacteristicLoadsInputMode && !Loads.CustomLoadsType && Loads.AreAddLoadsEnabled && Loads.IsPLIncluded
                && Loads.Floor < Loads.AddFloor) return ValidationError(LocalizedString.GetByIDS("Control.Compression_PerpReinforcement.Warning.MinPLLoad", Loads.AddFloor));

            return null;
        }

        public ValidationResult ValidateLoadsRoofPL()
        {
            if (Loads.IsCharacteristicLoadsInputMode && !Loads.CustomLoadsType && Loads.AreAddLoadsEnabled && Loads.IsPLIncluded
                && Loads.Roof < Loads.AddRoof) return ValidationError(LocalizedString.GetByIDS("Control.Compression_PerpReinforcement.Warning.MinPLLoad", Loads.AddRoof));

            return null;
        }

        public ValidationResult ValidateLoadsSnowPL()
        {
            if (Loads.IsCharacteristicLoadsInputMode && !Loads.CustomLoadsType && Loads.AreAddLoadsEnabled && Loads.IsPLIncluded
                && Loads.Snow < Loads.AddSnow) return ValidationError(LocalizedString.GetByIDS("Control.Compression_PerpReinforcement.Warning.MinPLLoad", Loads.AddSnow));

            return null;
        }

        public ValidationResult ValidateLoadsAccidentalSnowPL()
        {
            if (Loads.IsCharacteristicLoadsInputMode && !Loads.CustomLoadsType && Loads.AreAddLoadsEnabled && Loads.IsPLIncluded
                && Loads.AccidentalSnow < Loads.AddAccidentalSnow) return ValidationError(LocalizedString.GetByIDS("Control.Compression_PerpReinforcement.Warning.MinPLLoad", Loads.AddAccidentalSnow));

            return null;
        }

        public ValidationResult ValidateLoadsWindPL()
        {
            if (Loads.IsCharacteristicLoadsInputMode && !Loads.CustomLoadsType && Loads.AreAddLoadsEnabled && Loads.IsPLIncluded
                && Loads.Wind < Loads.AddWind) return ValidationError(LocalizedString.GetByIDS("Control.Compression_PerpReinforcement.Warning.MinPLLoad", Loads.AddWind));

            return null;
        }

        public ValidationResult ValidateLoadsWindUpliftPL()
        {
            // Uplift is compared the other way: the entered value may not exceed AddWindUplift,
            // and the MaxPLLoad message is used.
            if (Loads.IsCharacteristicLoadsInputMode && !Loads.CustomLoadsType && Loads.AreAddLoadsEnabled && Loads.IsPLIncluded
                && Loads.WindUplift > Loads.AddWindUplift) return ValidationError(LocalizedString.GetByIDS("Control.Compression_PerpReinforcement.Warning.MaxPLLoad", Loads.AddWindUplift));

            return null;
        }

        #endregion

        #region Results

        /// <summary>
        /// Re-read when IsDesigned changes; the stored list instance itself is returned, so callers
        /// see later changes to it.
        /// </summary>
        [DependsOn("IsDesigned")]
        public List<UnreinforcedResultModel> UnreinforcedResults
        {
            get { return unreinforcedResults; }
        }

        public double UnreinforcedMaxStressRatio
        {
            // Never below 1: ratios 0.4 and 0.7 give 1, a worst ratio of 1.3 gives 1.3, and a null
            // or empty list gives 1.
            get { return (UnreinforcedResults != null && UnreinforcedResults.Count > 0) ? Math.Max(UnreinforcedResults.Max(o => o.StressRatio), 1d) : 1d; }
        }

        [DependsOn("IsDesigned")]
        public List<ResultSetModel> ResultSets
        {
            get { return resultSets; }
        }

        #endregion
    }
}
