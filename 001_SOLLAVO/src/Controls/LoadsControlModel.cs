/*
 * Exposes one AssemblyLoads object to a bound view as properties that raise change notifications.
 * Most properties read and write straight through to the loads object, while the rest are either
 * view-only flags held in fields or derived values whose DependsOn attributes name the properties
 * they are computed from. The chosen load type is kept twice: as a unit display string in this
 * class and as loads.LoadType on the loads object. GetPL turns characteristic values into point
 * loads using the assembly's span and spacing. Public methods snapshot, restore, zero or copy the
 * ten normal and ten additional load values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TellaRa.Common.Units;
using TellaRa.Common.Windows;
using iProXpress.Data;
using SOLLAVO.Data;
using System.Collections.ObjectModel;

namespace SOLLAVO.Controls
{
    /// <summary>
    /// LoadsControlModel
    /// </summary>
    public class LoadsControlModel : ViewModelChild
    {
        #region local variables
        //local variables----------------------------
        private AssemblyLoads loads;

        /// <summary>
        /// Empty by default, so IsMessageVisible starts false.
        /// </summary>
        private string message = string.Empty;

        /// <summary>
        /// These flags are view state only: nothing in this class writes them to loads, and every
        /// new instance starts from these defaults.
        /// </summary>
        private bool showDesignLoadsInputMode = true;
        public bool isSelfWeightWarningVisible;
        /// <summary>
        /// Starts enabled. Changing it through the property can also move the input mode away from
        /// Characteristic.
        /// </summary>
        private bool isCharacteristicLoadsInputEnabled = true;
        private bool enableAutoCalcOption = true;

        private bool showAutoCalcOption = true;

        /// <summary>
        /// Set only by the constructor and exposed read-only through AllowPointLoadsType.
        /// </summary>
        private bool allowPointLoadsType = true;
        /// <summary>
        /// Chooses whether PermL and VarL wrap the permanent and variable numbers as linear or as
        /// point loads. It never writes to loads.
        /// </summary>
        private bool linearPermVarLoads = false;

        /// <summary>
        /// Display string of the chosen unit. The constructor replaces it from loads.LoadType, and
        /// the LoadsType setter keeps loads.LoadType in step with it.
        /// </summary>
        private string loadsType = TypeUnit<PointLoadUnit, PointLoad>.DefaultUnit.ToString();

        /// <summary>
        /// False for point loads and true for linear or area loads, matching the constructor's
        /// mapping.
        /// </summary>
        private bool customLoadsType = false;
        private bool areNormalLoadsEnabled = true;
        /// <summary>
        /// The constructor overwrites this from loads.HasAddPointLoad.
        /// </summary>
        private bool areAddLoadsEnabled = false;
        private bool areAddLoadsVisible = true;
        private bool isPLAddModeEnabled = false;
        private bool showPLPosition = true;

        /// <summary>
        /// Choices offered through DesignDOLs. The DesignDOLs setter replaces this with a copy of
        /// the collection it is given.
        /// </summary>
        private List<DesignDOL> designDOLs = DesignDOL.All;
        // save/restore lists for AddLoads
        private double savedAddDesign, savedAddPermanent, savedAddVariable;
        /// <summary>
        /// Plain doubles, so only each load's number is kept and not its unit type. They stay 0
        /// until SaveActualAddLoads runs, so a restore without a save writes zeros.
        /// </summary>
        private double savedAddDead, savedAddFloor, savedAddRoof, savedAddSnow, savedAddAccidentalSnow, savedAddWind, savedAddWindUplift;
        // save/restore lists for loads
        private double savedDesign, savedPermanent, savedVariable;
        /// <summary>
        /// Filled by SaveActualLoads and read by RestoreSavedLoads. They are separate from the add
        /// snapshot, so both snapshots can be held at once.
        /// </summary>
        private double savedDead, savedFloor, savedRoof, savedSnow, savedAccidentalSnow, savedWind, savedWindUplift;

        #endregion private variables

        #region construction

        /// <summary>
        /// Derives the initial unit string and custom flag from loads.LoadType by writing fields
        /// directly. It therefore raises no notifications and writes nothing back to loads. If
        /// LoadType matches none of the three branches, the field defaults stay: the point-load
        /// unit, not custom.
        /// </summary>
        public LoadsControlModel(ViewModelBase parent, string name, AssemblyLoads loads, bool allowPointLoadsType = true)
            : base(parent, name)
        {
            // Only the reference is kept. Every pass-through property below reads and writes this
            // object rather than a copy held here.
            this.loads = loads;
            this.allowPointLoadsType = allowPointLoadsType;
            if (loads.LoadType == AssemblyLoads.LoadTypeEnum.PointLoad)
            {
                loadsType = TypeUnit<PointLoadUnit, PointLoad>.DefaultUnit.ToString();
                customLoadsType = false;
            }
            else if (loads.LoadType == AssemblyLoads.LoadTypeEnum.LinearLoad)
            {
                loadsType = TypeUnit<LinearLoadUnit, LinearLoad>.DefaultUnit.ToString();
                customLoadsType = true;
            }
            else if (loads.LoadType == AssemblyLoads.LoadTypeEnum.AreaLoad)
            {
                loadsType = TypeUnit<AreaLoadUnit, AreaLoad>.DefaultUnit.ToString();
                customLoadsType = true;
            }
            // The add-loads switch starts on only when the loads already report an additional
            // point load. SetDefaultAddLoads is not called here when it starts off.
            areAddLoadsEnabled = loads.HasAddPointLoad;
        }

        #endregion construction

        #region message

        /// <summary>
        /// Compares with string.Empty only, so a null Message also counts as visible.
        /// </summary>
        [DependsOn("Message")]
        public bool IsMessageVisible { get { return Message != string.Empty; } }

        public string Message
        {
            get { return message; }
            set
            {
                // Setters in this class follow one pattern: compare, store, then raise a
                // notification only on a real change. Writing the same value twice raises nothing.
                if (message != value)
                {
                    message = value;
                    RaisePropertyChanged("Message");
                }
            }
        }

        #endregion message

        #region Property IsSelfWeightWarningVisible -----------------------
        public bool IsSelfWeightWarningVisible
        {
            get { return isSelfWeightWarningVisible; }
            set
            {
                if (isSelfWeightWarningVisible != value)
                {
                    isSelfWeightWarningVisible = value;
                    RaisePropertyChanged("IsSelfWeightWarningVisible");
                }
            }
        }
        #endregion IsSelfWeightWarningVisible

        #region ServiceClasses

        // -----------------------------------------------------------------
        public ObservableCollection<ServiceClass> ServiceClasses
        {
            // Builds a new collection from ServiceClass.All on every read, so changes made to the
            // returned collection are not kept.
            get { return new ObservableCollection<ServiceClass>(ServiceClass.All); }
        }


        // -----------------------------------------------------------------
        public ServiceClass ServiceClass
        {
            get { return loads.ServiceClass; }
            set
            {
                if (loads.ServiceClass != value)
                {
                    loads.ServiceClass = value;
                    RaisePropertyChanged("ServiceClass");
                }
            }

        }

        /// <summary>
        /// Rebuilt from DesignCategory.All on each read, like ServiceClasses.
        /// </summary>
        public ObservableCollection<DesignCategory> DesignCategories
        {
            get
            {
                return new ObservableCollection<DesignCategory>(DesignCategory.All);
            }
        }

        public DesignCategory CategoryOfUse
        {
            get { return loads.CategoryOfUse; }
            set
            {
                if (loads.CategoryOfUse != value)
                {
                    loads.CategoryOfUse = value;
                    // Runs only when the category actually changes, and after the new category is
                    // stored on loads. Floor and Roof list CategoryOfUse in DependsOn to match
                    // this call.
                    loads.SetCharacteristicFloorAndRoofDefaults();
                    RaisePropertyChanged("CategoryOfUse");
                }
            }
        }

        #endregion ServiceClasses

        #region LoadsInputType

        /// <summary>
        /// The one stored mode behind the three Is...InputMode properties below.
        /// </summary>
        public LoadsInputMode LoadsInputMode
        {
            get { return loads.LoadsInputMode; }
            set
            {
                if (loads.LoadsInputMode != value)
                {
                    loads.LoadsInputMode = value;
                    RaisePropertyChanged("LoadsInputMode");
                }
            }
        }

        [DependsOn("LoadsInputMode")]
        public bool IsDesignLoadsInputMode
        {
            // Reads the stored mode, so exactly one of the three Is...InputMode properties is true
            // whenever the mode is Design, PermVar or Characteristic.
            get { return LoadsInputMode == LoadsInputMode.Design; }
            set
            {
                // A false is ignored, so clearing one option cannot leave the mode unset. Only
                // setting another option to true changes the mode.
                if (value) LoadsInputMode = LoadsInputMode.Design;
            }
        }
        [DependsOn("LoadsInputMode")]
        public bool IsPermVarLoadsInputMode
        {
            get { return LoadsInputMode == LoadsInputMode.PermVar; }
            set
            {
                if (value) LoadsInputMode = LoadsInputMode.PermVar;
            }
        }
        [DependsOn("LoadsInputMode")]
        public bool IsCharacteristicLoadsInputMode
        {
            get { return LoadsInputMode == LoadsInputMode.Characteristic; }
            set
            {
                if (value) LoadsInputMode = LoadsInputMode.Characteristic;
            }
        }

        public bool ShowDesignLoadsInputMode
        {
            get { return showDesignLoadsInputMode; }
            set
            {
                if (showDesignLoadsInputMode != value)
                {
                    showDesignLoadsInputMode = value;
                    RaisePropertyChanged("ShowDesignLoadsInputMode");
                }
            }
        }

        #endregion LoadsInputType

        #region Design tab

        public PointLoad DesignLoad
        {
            get { return loads.Design; }
            set
            {
                if (loads.Design != value)
                {
                    loads.Design = value;
                    RaisePropertyChanged("DesignLoad");
                }
            }
        }

        /// <summary> DesignLoad plus AddDesign, Not used for display </summary>

        [DependsOn("IsPLIncluded", "DesignLoad", "AddDesign")]
        public PointLoad ComputedDesignLoad { get { return IsPLIncluded ? DesignLoad : DesignLoad + AddDesign; } }


        public DesignDOL DesignDOL
        {
            get { return loads.DesignDOL; }
            set
            {
                if (loads.DesignDOL != value)
                {
                    loads.DesignDOL = value;
                    RaisePropertyChanged("DesignDOL");
                }
            }
        }

        /// <summary>
        /// Lists AreAddLoadsEnabled, whose setter calls loads.SetDefaultAddLoads when switched off,
        /// so this value is tied to that switch. The other Add* properties do the same.
        /// </summary>
        [DependsOn("AreAddLoadsEnabled")]
        public PointLoad AddDesign
        {
            get { return loads.AddDesign; }
            set
            {
                if (loads.AddDesign != value)
                {
                    loads.AddDesign = value;
                    RaisePropertyChanged("AddDesign");
                }
            }
        }

        #endregion Design tab

        #region Perm/Var tab

        /// <summary>
        /// View-only switch between point and linear wrappers for the permanent and variable
        /// numbers. Changing it leaves the stored numbers as they are.
        /// </summary>
        public bool LinearPermVarLoads
        {
            get { return linearPermVarLoads; }
            set
            {
                if (linearPermVarLoads != value)
                {
                    linearPermVarLoads = value;
                    RaisePropertyChanged("LinearPermVarLoads");
                }
            }
        }

        [DependsOn("LinearPermVarLoads")]
        public bool NotLinearPermVarLoads
        {
            // Inverse of LinearPermVarLoads, for bindings that need the opposite flag.
            get { return !LinearPermVarLoads; }
        }

        /// <summary>
        /// True only in PermVar mode with the linear switch on. The next property covers PermVar
        /// mode with the switch off, so at most one of the two is true.
        /// </summary>
        [DependsOn("IsPermVarLoadsInputMode", "LinearPermVarLoads")]
        public bool PermVarAndLinearPermVarLoads
        {
            get { return IsPermVarLoadsInputMode ? LinearPermVarLoads : false; }
        }

        [DependsOn("IsPermVarLoadsInputMode", "LinearPermVarLoads")]
        public bool PermVarAndNotLinearPermVarLoads
        {
            get { return IsPermVarLoadsInputMode ? !LinearPermVarLoads : false; }
        }

        public double PermanentLoad
        {
            get { return loads.Permanent; }
            set
            {
                if (loads.Permanent != value)
                {
                    loads.Permanent = value;
                    RaisePropertyChanged("PermanentLoad");
                }
            }
        }

        /// <summary>
        /// Example: PermanentLoad 2.0 and AddPermanent 1.5 give 2.0 when IsPLIncluded is true and
        /// 3.5 when it is false.
        /// </summary>
        [DependsOn("IsPLIncluded", "PermanentLoad", "AddPermanent")]
        public PointLoad ComputedPermanentLoad { get { return IsPLIncluded ? PermanentLoad : PermanentLoad + AddPermanent; } }


        /// <summary>
        /// Returns a LinearLoad or a PointLoad around the same stored number, depending on
        /// LinearPermVarLoads. The setter keeps only value.Value, so switching the flag changes the
        /// unit type shown but not the number.
        /// </summary>
        [DependsOn("PermanentLoad", "LinearPermVarLoads")]
        public ITypeUnit PermL
        {
            get { return LinearPermVarLoads ? (ITypeUnit)PermanentLoadLL : (ITypeUnit)PermanentLoadPL; }
            set { PermanentLoad = value.Value; }
        }

        /// <summary>
        /// A new wrapper is built on each read. Writes go back through PermanentLoad, so the change
        /// check and notification happen there.
        /// </summary>
        [DependsOn("PermanentLoad")]
        public PointLoad PermanentLoadPL
        {
            get { return new PointLoad(PermanentLoad); }
            set { PermanentLoad = value.Value; }
        }

        [DependsOn("PermanentLoad")]
        public LinearLoad PermanentLoadLL
        {
            get { return new LinearLoad(PermanentLoad); }
            set { PermanentLoad = value.Value; }
        }



        public double VariableLoad
        {
            get { return loads.Variable; }
            set
            {
                if (loads.Variable != value)
                {
                    loads.Variable = value;
                    RaisePropertyChanged("VariableLoad");
                }
            }
        }

        /// <summary> VariableLoad plus AddVariable, Not used for display </summary>

        [DependsOn("IsPLIncluded", "VariableLoad", "AddVariable")]
        public PointLoad ComputedVariableLoad { get { return IsPLIncluded ? VariableLoad : VariableLoad + AddVariable; } }


        /// <summary>
        /// Same scheme as PermL, applied to the variable load.
        /// </summary>
        [DependsOn("VariableLoad", "LinearPermVarLoads")]
        public ITypeUnit VarL
        {
            get { return LinearPermVarLoads ? (ITypeUnit)VariableLoadLL : (ITypeUnit)VariableLoadPL; }
            set { VariableLoad = value.Value; }
        }

        [DependsOn("VariableLoad")]
        public PointLoad VariableLoadPL
        {
            get { return new PointLoad(VariableLoad); }
            set { VariableLoad = value.Value; }
        }

        [DependsOn("VariableLoad")]
        public LinearLoad VariableLoadLL
        {
            get { return new LinearLoad(VariableLoad); }
            set { VariableLoad = value.Value; }
        }

        public double PermanentFactor
        {
            get { return loads.PermanentFactor; }
            set
            {
                if (loads.PermanentFactor != value)
                {
                    loads.PermanentFactor = value;
                    RaisePropertyChanged("PermanentFactor");
                }
            }
        }

        public double VariableFactor
        {
            get { return loads.VariableFactor; }
            set
            {
                if (loads.VariableFactor != value)
                {
                    loads.VariableFactor = value;
                    RaisePropertyChanged("VariableFactor");
                }
            }
        }

        public DesignDOL VariableDOL
        {
            get { return loads.VariableDOL; }
            set
            {
                if (loads.VariableDOL != value)
                {
                    loads.VariableDOL = value;
                    RaisePropertyChanged("VariableDOL");
                }
            }
        }

        [DependsOn("AreAddLoadsEnabled")]
        public PointLoad AddPermanent
        {
            get { return loads.AddPermanent; }
            set
            {
                if (loads.AddPermanent != value)
                {
                    loads.AddPermanent = value;
                    RaisePropertyChanged("AddPermanent");
                }
            }
        }

        [DependsOn("AreAddLoadsEnabled")]
        public PointLoad AddVariable
        {
            get { return loads.AddVariable; }
            set
            {
                if (loads.AddVariable != value)
                {
                    loads.AddVariable = value;
                    RaisePropertyChanged("AddVariable");
                }
            }
        }

        #endregion perm/var tab

        #region characteristic tab

        public bool IsCharacteristicLoadsInputEnabled
        {
            get { return isCharacteristicLoadsInputEnabled; }
            set
            {
                if (isCharacteristicLoadsInputEnabled != value)
                {
                    isCharacteristicLoadsInputEnabled = value;
                    // Whenever the flag changes while Characteristic mode is active, the mode
                    // moves to Design. This goes through the LoadsInputMode setter, so that
                    // notification is raised before this property's own.
                    if (LoadsInputMode == LoadsInputMode.Characteristic)
                        LoadsInputMode = LoadsInputMode.Design;
                    RaisePropertyChanged("IsCharacteristicLoadsInputEnabled");
                }
            }
        }

        public bool EnableAutoCalcOption
        {
            get { return enableAutoCalcOption; }
            set
            {
                if (enableAutoCalcOption != value)
                {
                    enableAutoCalcOption = value;
                    RaisePropertyChanged("EnableAutoCalcOption");
                }
            }
        }

        public bool ShowAutoCalcOption
        {
            get { return showAutoCalcOption; }
            set
            {
                if (showAutoCalcOption != value)
                {
                    showAutoCalcOption = value;
                    RaisePropertyChanged("ShowAutoCalcOption");
                }
            }
        }

        public bool CustomLoadsType
        {
            get { return customLoadsType; }
            set
            {
                if (customLoadsType != value)
                {
                    customLoadsType = value;
                    // Leaving custom types always selects the point-load unit, and entering them
                    // always selects the linear unit, never area. The switch goes through
                    // LoadsType, so loads.LoadType changes and LoadsType is raised before
                    // CustomLoadsType.
                    if (!customLoadsType)
                        LoadsType = TypeUnit<PointLoadUnit, PointLoad>.DefaultUnit.ToString();
                    else
                        LoadsType = TypeUnit<LinearLoadUnit, LinearLoad>.DefaultUnit.ToString();
                    RaisePropertyChanged("CustomLoadsType");
                }
            }
        }

        public bool AllowPointLoadsType { get { return allowPointLoadsType; } }

        /// <summary>
        /// Options for the custom unit combo box, linear first and then area. A new list is built
        /// on each read.
        /// </summary>
        public List<string> LoadsTypes { get { return new List<string>() { 
            TypeUnit<LinearLoadUnit, LinearLoad>.DefaultUnit.ToString(),
            TypeUnit<AreaLoadUnit, AreaLoad>.DefaultUnit.ToString()}; } }

        /// <summary>
        /// The single option for the point-load combo box, rebuilt on each read.
        /// </summary>
        public List<string> PointLoadsTypes { get { return new List<string>() { TypeUnit<PointLoadUnit, PointLoad>.DefaultUnit.ToString() }; } }


        [DependsOn("CustomLoadsType")]
        public string LoadsType
        {
            get { return loadsType; }
            set
            {
                if (loadsType != value)
                {
                    loadsType = value;
                    // Maps the string back to loads.LoadType by comparing it with each type's
                    // default unit string. A string that matches none is still stored in the field
                    // but leaves loads.LoadType unchanged, so IsPointLoadsType and its siblings
                    // keep reporting the old type.
                    if (loadsType == TypeUnit<PointLoadUnit, PointLoad>.DefaultUnit.ToString())
                        loads.LoadType = AssemblyLoads.LoadTypeEnum.PointLoad;
                    else if (loadsType == TypeUnit<LinearLoadUnit, LinearLoad>.DefaultUnit.ToString())
                        loads.LoadType = AssemblyLoads.LoadTypeEnum.LinearLoad;
                    else if (loadsType == TypeUnit<AreaLoadUnit, AreaLoad>.DefaultUnit.ToString())
                        loads.LoadType = AssemblyLoads.LoadTypeEnum.AreaLoad;
                    // Raised once, after loads.LoadType is updated. The Is...LoadsType properties
                    // and the per-load L properties list LoadsType in DependsOn.
                    RaisePropertyChanged("LoadsType");
                }
            }
        }

        /// <summary>
        /// The getter always returns the point-load unit string, and whatever the view writes back
        /// is discarded.
        /// </summary>
        public string PointLoadsType
        {
            get { return TypeUnit<PointLoadUnit, PointLoad>.DefaultUnit.ToString(); }
            set
            {
                // this is all a hack to make point load combo box display 
            }
        }

        /// <summary>
        /// These read loads.LoadType rather than the loadsType string, so they follow the enum
        /// value the LoadsType setter last mapped.
        /// </summary>
        [DependsOn("LoadsType")]
        public bool IsPointLoadsType { get { return loads.LoadType == AssemblyLoads.LoadTypeEnum.PointLoad; } }
        [DependsOn("LoadsType")]
        public bool IsLinearLoadsType { get { return loads.LoadType == AssemblyLoads.LoadTypeEnum.LinearLoad; } }
        [DependsOn("LoadsType")]
        public bool IsAreaLoadsType { get { return loads.LoadType == AssemblyLoads.LoadTypeEnum.AreaLoad; } }

        /// <summary>
        /// Each is true only in Characteristic mode and only for its own load type, so at most one
        /// of the three is true at a time.
        /// </summary>
        [DependsOn("IsCharacteristicLoadsInputMode", "IsPointLoadsType")]
        public bool CharacAndPL { get { return IsCharacteristicLoadsInputMode ? IsPointLoadsType : false; } }
        [DependsOn("IsCharacteristicLoadsInputMode", "IsLinearLoadsType")]
        public bool CharacAndLL { get { return IsCharacteristicLoadsInputMode ? IsLinearLoadsType : false; } }
        [DependsOn("IsCharacteristicLoadsInputMode", "IsAreaLoadsType")]
        public bool CharacAndAL { get { return IsCharacteristicLoadsInputMode ? IsAreaLoadsType : false; } }


        /// <summary>
        /// Turns a characteristic value l into a point load and adds the additional point load add.
        /// Point loads use l as is; linear loads multiply l by half the beam span in metres; any
        /// other type multiplies by spacing and half the span, both in metres. Example: linear l =
        /// 3 with a 5 m span and add = 2 gives 2 + 3 * 5 / 2 = 9.5. Area l = 1.5 with 0.6 m
        /// spacing, 5 m span and add = 0 gives 2.25.
        /// </summary>
        private PointLoad GetPL(double l, double add)
        {
            // Only this branch reads IsPLIncluded, adding add only when it is false. The linear
            // and area branches always add add.
            if (IsPointLoadsType)
                return IsPLIncluded ? l : add + l;
            else if (IsLinearLoadsType)
                return add + l * loads.Assembly.BeamSpan.ValueIn(LengthUnit.Meters) / 2.0;
            else
                return add + l * loads.Assembly.BeamSpacing.ValueIn(SpacingUnit.Meters) * loads.Assembly.BeamSpan.ValueIn(LengthUnit.Meters) / 2.0;

        }

        public double Dead
        {
            get { return loads.Dead; }
            set
            {
                if (loads.Dead != value)
                {
                    loads.Dead = value;
                    RaisePropertyChanged("Dead");
                }
            }
        }

        /// <summary>
        /// Computed through GetPL from the raw Dead number, AddDead and the current load type. The
        /// same pattern repeats for Floor, Roof, Snow, AccidentalSnow, Wind and WindUplift.
        /// </summary>
        [DependsOn("IsPLIncluded", "Dead", "AddDead", "LoadsType", "ComputedLoads")]
        public PointLoad ComputedDeadLoad { get { return GetPL(Dead, AddDead); } }

        /// <summary>
        /// Returns the wrapper that matches loads.LoadType, so one binding shows the right unit
        /// type. The setter stores value.Value whatever wrapper type arrives, with no unit
        /// conversion.
        /// </summary>
        [DependsOn("Dead", "LoadsType")]
        public ITypeUnit DeadL
        {
            get
            {
                switch (loads.LoadType)
                {
                    case AssemblyLoads.LoadTypeEnum.PointLoad: return DeadPL;
                    case AssemblyLoads.LoadTypeEnum.LinearLoad: return DeadLL;
                    case AssemblyLoads.LoadTypeEnum.AreaLoad: return DeadAL;
                }
                // Reached only for a LoadType outside the three cases above, and gives null.
                return null;
            }
            set { Dead = value.Value; }
        }

        /// <summary>
        /// Each wrapper is built fresh from the same raw number; only the unit type differs.
        /// </summary>
        [DependsOn("Dead")]
        public PointLoad DeadPL
        {
            get { return new PointLoad(Dead); }
            set { Dead = value.Value; }
        }

        [DependsOn("Dead")]
        public LinearLoad DeadLL
        {
            get { return new LinearLoad(Dead); }
            set { Dead = value.Value; }
        }

        [DependsOn("Dead")]
        public AreaLoad DeadAL
        {
            get { return new AreaLoad(Dead); }
            set { Dead = value.Value; }
        }

        /// <summary>
        /// Lists CategoryOfUse because the CategoryOfUse setter calls
        /// SetCharacteristicFloorAndRoofDefaults on loads right after storing the category.
        /// </summary>
        [DependsOn("CategoryOfUse")]
        public double Floor
        {
            get { return loads.Floor; }
            set
            {
                if (loads.Floor != value)
                {
                    loads.Floor = value;
                    RaisePropertyChanged("Floor");
                }
            }
        }

        /// <summary>
        /// Same GetPL path as ComputedDeadLoad, with AddFloor as the added point load.
        /// </summary>
        [DependsOn("IsPLIncluded", "Floor", "AddFloor", "LoadsType", "ComputedLoads")]
        public PointLoad ComputedFloorLoad { get { return GetPL(Floor, AddFloor); } }

        [DependsOn("Floor", "LoadsType")]
        public ITypeUnit FloorL
        {
            get
            {
                switch (loads.LoadType)
                {
                    case AssemblyLoads.LoadTypeEnum.PointLoad: return FloorPL;
                    case AssemblyLoads.LoadTypeEnum.LinearLoad: return FloorLL;
                    case AssemblyLoads.LoadTypeEnum.AreaLoad: return FloorAL;
                }
                return null;
            }
            set { Floor = value.Value; }
        }

        [DependsOn("Floor")]
        public PointLoad FloorPL
        {
            get { return new PointLoad(Floor); }
            set { Floor = value.Value; }
        }

        [DependsOn("Floor")]
        public LinearLoad FloorLL
        {
            get { return new LinearLoad(Floor); }
            set { Floor = value.Value; }
        }

        [DependsOn("Floor")]
        public AreaLoad FloorAL
        {
            get { return new AreaLoad(Floor); }
            set { Floor = value.Value; }
        }



        /// <summary>
        /// Tied to CategoryOfUse in the same way as Floor.
        /// </summary>
        [DependsOn("CategoryOfUse")]
        public double Roof
        {
            get { return loads.Roof; }
            set
            {
                if (loads.Roof != value)
                {
                    loads.Roof = value;
                    RaisePropertyChanged("Roof");
                }
            }
        }

        [DependsOn("IsPLIncluded", "Roof", "AddRoof", "LoadsType", "ComputedLoads")]
        public PointLoad ComputedRoofLoad { get { return GetPL(Roof, AddRoof); } }

        [DependsOn("Roof", "LoadsType")]
        public ITypeUnit RoofL
        {
            get
            {
                switch (loads.LoadType)
                {
                    case AssemblyLoads.LoadTypeEnum.PointLoad: return RoofPL;
                    case AssemblyLoads.LoadTypeEnum.LinearLoad: return RoofLL;
                    case AssemblyLoads.LoadTypeEnum.AreaLoad: return RoofAL;
                }
                return null;
            }
            set { Roof = value.Value; }
        }

        [DependsOn("Roof")]
        public PointLoad RoofPL
        {
            get { return new PointLoad(Roof); }
            set { Roof = value.Value; }
        }

        [DependsOn("Roof")]
        public LinearLoad RoofLL
        {
            get { return new LinearLoad(Roof); }
            set { Roof = value.Value; }
        }

        [DependsOn("Roof")]
        public AreaLoad RoofAL
        {
            get { return new AreaLoad(Roof); }
            set { Roof = value.Value; }
        }



        /// <summary>
        /// Snow, AccidentalSnow, Wind and WindUplift follow the Dead pattern and have no
        /// CategoryOfUse dependency.
        /// </summary>
        public double Snow
        {
            get { return loads.Snow; }
            set
            {
                if (loads.Snow != value)
                {
                    loads.Snow = value;
                    RaisePropertyChanged("Snow");
                }
            }
        }

        [DependsOn("IsPLIncluded", "Snow", "AddSnow", "LoadsType", "ComputedLoads")]
        public PointLoad ComputedSnowLoad { get { return GetPL(Snow, AddSnow); } }

        [DependsOn("Snow", "LoadsType")]
        public ITypeUnit SnowL
        {
            get
            {
                switch (loads.LoadType)
                {
                    case AssemblyLoads.LoadTypeEnum.PointLoad: return SnowPL;
                    case AssemblyLoads.LoadTypeEnum.LinearLoad: return SnowLL;
                    case AssemblyLoads.LoadTypeEnum.AreaLoad: return SnowAL;
                }
                return null;
            }
            set { Snow = value.Value; }
        }

        [DependsOn("Snow")]
        public PointLoad SnowPL
        {
            get { return new PointLoad(Snow); }
            set { Snow = value.Value; }
        }

        [DependsOn("Snow")]
        public LinearLoad SnowLL
        {
            get { return new LinearLoad(Snow); }
            set { Snow = value.Value; }
        }

        [DependsOn("Snow")]
        public AreaLoad SnowAL
        {
            get { return new AreaLoad(Snow); }
            set { Snow = value.Value; }
        }



        public double AccidentalSnow
        {
            get { return loads.AccidentalSnow; }
            set
            {
                if (loads.AccidentalSnow != value)
                {
                    loads.AccidentalSnow = value;
                    RaisePropertyChanged("AccidentalSnow");
                }
            }
        }

        [DependsOn("IsPLIncluded", "AccidentalSnow", "AddAccidentalSnow", "LoadsType", "ComputedLoads")]
        public PointLoad ComputedAccidentalSnowLoad { get { return GetPL(AccidentalSnow, AddAccidentalSnow); } }

        [DependsOn("AccidentalSnow", "LoadsType")]
        public ITypeUnit AccidentalSnowL
        {
            get
            {
                switch (loads.LoadType)
                {
                    case AssemblyLoads.LoadTypeEnum.PointLoad: return AccidentalSnowPL;
                    case AssemblyLoads.LoadTypeEnum.LinearLoad: return AccidentalSnowLL;
                    case AssemblyLoads.LoadTypeEnum.AreaLoad: return AccidentalSnowAL;
                }
                return null;
            }
            set { AccidentalSnow = value.Value; }
        }

        [DependsOn("AccidentalSnow")]
        public PointLoad AccidentalSnowPL
        {
            get { return new PointLoad(AccidentalSnow); }
            set { AccidentalSnow = value.Value; }
        }

        [DependsOn("AccidentalSnow")]
        public LinearLoad AccidentalSnowLL
        {
            get { return new LinearLoad(AccidentalSnow); }
            set { AccidentalSnow = value.Value; }
        }

        [DependsOn("AccidentalSnow")]
        public AreaLoad AccidentalSnowAL
        {
            get { return new AreaLoad(AccidentalSnow); }
            set { AccidentalSnow = value.Value; }
        }



        public double Wind
        {
            get { return loads.Wind; }
            set
            {
                if (loads.Wind != value)
                {
                    loads.Wind = value;
                    RaisePropertyChanged("Wind");
                }
            }
        }

        [DependsOn("IsPLIncluded", "Wind", "AddWind", "LoadsType", "ComputedLoads")]
        public PointLoad ComputedWindLoad { get { return GetPL(Wind, AddWind); } }

        [DependsOn("Wind", "LoadsType")]
        public ITypeUnit WindL
        {
            get
            {
                switch (loads.LoadType)
                {
                    case AssemblyLoads.LoadTypeEnum.PointLoad: return WindPL;
                    case AssemblyLoads.LoadTypeEnum.LinearLoad: return WindLL;
                    case AssemblyLoads.LoadTypeEnum.AreaLoad: return WindAL;
                }
                return null;
            }
            set { Wind = value.Value; }
        }

        [DependsOn("Wind")]
        public PointLoad WindPL
        {
            get { return new PointLoad(Wind); }
            set { Wind = value.Value; }
        }

        [DependsOn("Wind")]
        public LinearLoad WindLL
        {
            get { return new LinearLoad(Wind); }
            set { Wind = value.Value; }
        }

        [DependsOn("Wind")]
        public AreaLoad WindAL
        {
            get { return new AreaLoad(Wind); }
            set { Wind = value.Value; }
        }



        public double WindUplift
        {
            get { return loads.WindUplift; }
            set
            {
                if (loads.WindUplift != value)
                {
                    loads.WindUplift = value;
                    RaisePropertyChanged("WindUplift");
                }
            }
        }

        [DependsOn("IsPLIncluded", "WindUplift", "AddWindUplift", "LoadsType", "ComputedLoads")]
        public PointLoad ComputedWindUpliftLoad { get { return GetPL(WindUplift, AddWindUplift); } }

        [DependsOn("WindUplift", "LoadsType")]
        public ITypeUnit WindUpliftL
        {
            get
            {
                switch (loads.LoadType)
                {
                    case AssemblyLoads.LoadTypeEnum.PointLoad: return WindUpliftPL;
                    case AssemblyLoads.LoadTypeEnum.LinearLoad: return WindUpliftLL;
                    case AssemblyLoads.LoadTypeEnum.AreaLoad: return WindUpliftAL;
                }
                return null;
            }
            set { WindUplift = value.Value; }
        }

        [DependsOn("WindUplift")]
        public PointLoad WindUpliftPL
        {
            get { return new PointLoad(WindUplift); }
            set { WindUplift = value.Value; }
        }

        [DependsOn("WindUplift")]
        public LinearLoad WindUpliftLL
        {
            get { return new LinearLoad(WindUplift); }
            set { WindUplift = value.Value; }
        }

        [DependsOn("WindUplift")]
        public AreaLoad WindUpliftAL
        {
            get { return new AreaLoad(WindUplift); }
            set { WindUplift = value.Value; }
        }

        #endregion characteristic tab

        #region Add Loads

        public bool AreAddLoadsEnabled
        {
            get { return areAddLoadsEnabled; }
            set
            {
                if (areAddLoadsEnabled != value)
                {
                    areAddLoadsEnabled = value;
                    // Switching off calls loads.SetDefaultAddLoads before the notification, so
                    // listeners see the add values as that call leaves them. Switching on keeps
                    // whatever values are there; earlier values come back only through
                    // RestoreSavedAddLoads.
                    if (!areAddLoadsEnabled)
                        loads.SetDefaultAddLoads();
                    RaisePropertyChanged("AreAddLoadsEnabled");
                }
            }
        }

        public bool AreNormalLoadsEnabled
        {
            get { return areNormalLoadsEnabled; }
            set
            {
                if (areNormalLoadsEnabled != value)
                {
                    areNormalLoadsEnabled = value;
                    RaisePropertyChanged("AreNormalLoadsEnabled");
                }
            }
        }

        /// <summary>
        /// True only when both switches are on.
        /// </summary>
        [DependsOn("AreAddLoadsEnabled", "AreNormalLoadsEnabled")]
        public bool AreAddAndNormalLoadsEnabled
        {
            get { return AreAddLoadsEnabled ? AreNormalLoadsEnabled : false; }
        }

        /// <summary>
        /// Add loads on while normal loads are off. Together with the previous property, this
        /// splits the add-enabled state by the normal-loads switch.
        /// </summary>
        [DependsOn("AreAddLoadsEnabled", "AreNormalLoadsEnabled")]
        public bool AreOnlyAddLoadsEnabled
        {
            get { return AreAddLoadsEnabled ? !AreNormalLoadsEnabled : false; }
        }

        public bool AreAddLoadsVisible
        {
            get { return areAddLoadsVisible; }
            set
            {
                if (areAddLoadsVisible != value)
                {
                    areAddLoadsVisible = value;
                    RaisePropertyChanged("AreAddLoadsVisible");
                }
            }
        }

        public bool IsPLAddModeEnabled
        {
            get { return isPLAddModeEnabled; }
            set
            {
                if (isPLAddModeEnabled != value)
                {
                    isPLAddModeEnabled = value;
                    RaisePropertyChanged("IsPLAddModeEnabled");
                }
            }
        }

        [DependsOn("AreNormalLoadsEnabled", "AreAddLoadsEnabled", "IsPLAddModeEnabled", "LoadsInputMode", "CustomLoadsType")]
        public bool IsPLAddModeVisible
        {
            get
            {
         
                if (AreNormalLoadsEnabled && AreAddLoadsEnabled && IsPLAddModeEnabled) 
                {
                    // Once all three switches are on, this reduces to not (Characteristic mode and
                    // custom type). Design or PermVar mode always shows the block, and
                    // Characteristic mode shows it only for point loads. Example: Characteristic
                    // mode with CustomLoadsType true gives false.
                    return LoadsInputMode == LoadsInputMode.Characteristic && !CustomLoadsType || LoadsInputMode != LoadsInputMode.Characteristic;
                }
                return false;
   
            }
        }

        [DependsOn("AreAddLoadsVisible", "IsPLAddModeEnabled")]
        public bool AreAddLoadsVisibleAndNotIsPLAddModeEnabled
        {
            // True only while add loads are visible and point-load add mode is off.
            get { return AreAddLoadsVisible ? !IsPLAddModeEnabled : false; }
        }
        
        
        /// <summary>
        /// Read by the Computed*Load properties and by GetPL's point-load branch to decide whether
        /// the add value is summed in.
        /// </summary>
        public bool IsPLIncluded
        {
            get { return loads.IsPLIncluded; }
            set
            {
                if (loads.IsPLIncluded != value)
                {
                    loads.IsPLIncluded = value;
                    RaisePropertyChanged("IsPLIncluded");
                }
            }
        }

        [DependsOn("CustomLoadsType", "IsPLAddModeEnabled")]
        public bool AreCustomLoadsTypesVisible
        {
            get
            {
                // Reduces to CustomLoadsType or not IsPLAddModeEnabled. The custom combo shows for
                // any custom type, and for point loads only while point-load add mode is off.
                if (!CustomLoadsType)
                    return !CustomLoadsType && !IsPLAddModeEnabled ? true : false;
                else
                    return true;
            }
        }

        [DependsOn("AreCustomLoadsTypesVisible", "IsPLAddModeVisible")]
        public bool ArePointLoadTypesVisible
        {
            // True only when both the custom combo and the add-mode block are hidden. Example:
            // point loads with IsPLAddModeEnabled on but AreAddLoadsEnabled off hide both, so this
            // returns true.
            get { return AreCustomLoadsTypesVisible ? false : IsPLAddModeVisible ? false : true; }
        }

        [DependsOn("IsPLIncluded")]
        public bool IsPLNotIncluded { get { return !IsPLIncluded; } }

        public bool ShowPLPosition
        {
            get { return showPLPosition; }
            set
            {
                if (showPLPosition != value)
                {
                    showPLPosition = value;
                    RaisePropertyChanged("ShowPLPosition");
                }
            }
        }

        [DependsOn("AreAddLoadsEnabled", "ShowPLPosition")]
        public bool IsPLPositionVisible
        {
            // The position shows only while add loads are on and ShowPLPosition allows it.
            get { return AreAddLoadsEnabled ? ShowPLPosition : false; }
        }

        public WidthDepth PLPosition
        {
            get { return loads.PLPosition; }
            set
            {
                if (loads.PLPosition != value)
                {
                    loads.PLPosition = value;
                    RaisePropertyChanged("PLPosition");
                }
            }
        }

        /// <summary>
        /// Like the other Add* values, this is read by GetPL for the characteristic total and
        /// copied by the save, restore and copy methods below.
        /// </summary>
        [DependsOn("AreAddLoadsEnabled")]
        public PointLoad AddDead
        {
            get { return loads.AddDead; }
            set
            {
                if (loads.AddDead != value)
                {
                    loads.AddDead = value;
                    RaisePropertyChanged("AddDead");
                }
            }
        }

        [DependsOn("AreAddLoadsEnabled")]
        public PointLoad AddFloor
        {
            get { return loads.AddFloor; }
            set
            {
                if (loads.AddFloor != value)
                {
                    loads.AddFloor = value;
                    RaisePropertyChanged("AddFloor");
                }
            }
        }

        [DependsOn("AreAddLoadsEnabled")]
        public PointLoad AddRoof
        {
            get { return loads.AddRoof; }
            set
            {
                if (loads.AddRoof != value)
                {
                    loads.AddRoof = value;
                    RaisePropertyChanged("AddRoof");
                }
            }
        }

        [DependsOn("AreAddLoadsEnabled")]
        public PointLoad AddSnow
        {
            get { return loads.AddSnow; }
            set
            {
                if (loads.AddSnow != value)
                {
                    loads.AddSnow = value;
                    RaisePropertyChanged("AddSnow");
                }
            }
        }

        [DependsOn("AreAddLoadsEnabled")]
        public PointLoad AddAccidentalSnow
        {
            get { return loads.AddAccidentalSnow; }
            set
            {
                if (loads.AddAccidentalSnow != value)
                {
                    loads.AddAccidentalSnow = value;
                    RaisePropertyChanged("AddAccidentalSnow");
                }
            }
        }

        [DependsOn("AreAddLoadsEnabled")]
        public PointLoad AddWind
        {
            get { return loads.AddWind; }
            set
            {
                if (loads.AddWind != value)
                {
                    loads.AddWind = value;
                    RaisePropertyChanged("AddWind");
                }
            }
        }

        [DependsOn("AreAddLoadsEnabled")]
        public PointLoad AddWindUplift
        {
            get { return loads.AddWindUplift; }
            set
            {
                if (loads.AddWindUplift != value)
                {
                    loads.AddWindUplift = value;
                    RaisePropertyChanged("AddWindUplift");
                }
            }
        }

        /// <summary>
        /// Only a flag. The per-load DOL properties below list it in DependsOn but read and write
        /// their values on loads whatever it says.
        /// </summary>
        public bool CustomDOLs
        {
            get { return loads.CustomDOLs; }
            set
            {
                if (loads.CustomDOLs != value)
                {
                    loads.CustomDOLs = value;
                    RaisePropertyChanged("CustomDOLs");
                }
            }
        }

        public ObservableCollection<DesignDOL> DesignDOLs
        {
            // Each read returns a new collection copied from designDOLs.
            get { return new ObservableCollection<DesignDOL>(designDOLs); }
            set
            {
                // Takes a copy of the given collection. If the new list lacks DesignDOL or
                // VariableDOL, each is moved to the first entry through its setter, so loads and
                // bindings update. An empty list gives FirstOrDefault's default value. DeadDOL and
                // the other per-load DOLs are not checked here.
                designDOLs = value.ToList();
                var firstDOL = designDOLs.FirstOrDefault();
                // Contains uses the type's equality, so a DOL equal to an entry counts as present.
                if (!designDOLs.Contains(DesignDOL))
                    DesignDOL = firstDOL;
                if (!designDOLs.Contains(VariableDOL))
                    VariableDOL = firstDOL;
                RaisePropertyChanged("DesignDOLs");
            }
        }

        [DependsOn("CustomDOLs")]
        public DesignDOL DeadDOL
        {
            get { return loads.DeadDOL; }
            set
            {
                if (loads.DeadDOL != value)
                {
                    loads.DeadDOL = value;
                    RaisePropertyChanged("DeadDOL");
                }
            }
        }

        [DependsOn("CustomDOLs")]
        public DesignDOL FloorDOL
        {
            get { return loads.FloorDOL; }
            set
            {
                if (loads.FloorDOL != value)
                {
                    loads.FloorDOL = value;
                    RaisePropertyChanged("FloorDOL");
                }
            }
        }

        [DependsOn("CustomDOLs")]
        public DesignDOL RoofDOL
        {
            get { return loads.RoofDOL; }
            set
            {
                if (loads.RoofDOL != value)
                {
                    loads.RoofDOL = value;
                    RaisePropertyChanged("RoofDOL");
                }
            }
        }

        [DependsOn("CustomDOLs")]
        public DesignDOL SnowDOL
        {
            get { return loads.SnowDOL; }
            set
            {
                if (loads.SnowDOL != value)
                {
                    loads.SnowDOL = value;
                    RaisePropertyChanged("SnowDOL");
                }
            }
        }

        [DependsOn("CustomDOLs")]
        public DesignDOL AccidentalSnowDOL
        {
            get { return loads.AccidentalSnowDOL; }
            set
            {
                if (loads.AccidentalSnowDOL != value)
                {
                    loads.AccidentalSnowDOL = value;
                    RaisePropertyChanged("AccidentalSnowDOL");
                }
            }
        }

        [DependsOn("CustomDOLs")]
        public DesignDOL WindDOL
        {
            get { return loads.WindDOL; }
            set
            {
                if (loads.WindDOL != value)
                {
                    loads.WindDOL = value;
                    RaisePropertyChanged("WindDOL");
                }
            }
        }

        [DependsOn("CustomDOLs")]
        public DesignDOL WindUpliftDOL
        {
            get { return loads.WindUpliftDOL; }
            set
            {
                if (loads.WindUpliftDOL != value)
                {
                    loads.WindUpliftDOL = value;
                    RaisePropertyChanged("WindUpliftDOL");
                }
            }
        }

        #endregion

        #region save/restore lists

        /// <summary>
        /// Copies the ten current add values into the saved fields, keeping only their numbers. A
        /// second call overwrites the first snapshot.
        /// </summary>
        public void SaveActualAddLoads()
        {
            savedAddDesign = AddDesign;
            savedAddPermanent = AddPermanent;
            savedAddVariable = AddVariable;
            savedAddDead = AddDead;
            savedAddFloor = AddFloor;
            savedAddRoof = AddRoof;
            savedAddSnow = AddSnow;
            savedAddAccidentalSnow = AddAccidentalSnow;
            savedAddWind = AddWind;
            savedAddWindUplift = AddWindUplift;
        }

        /// <summary>
        /// Writes the snapshot back through the property setters, so loads is updated and a
        /// notification is raised only for values that differ.
        /// </summary>
        public void RestoreSavedAddLoads()
        {
            AddDesign = savedAddDesign;
            AddPermanent = savedAddPermanent;
            AddVariable = savedAddVariable;
            AddDead = savedAddDead;
            AddFloor = savedAddFloor;
            AddRoof = savedAddRoof;
            AddSnow = savedAddSnow;
            AddAccidentalSnow = savedAddAccidentalSnow;
            AddWind = savedAddWind;
            AddWindUplift = savedAddWindUplift;
        }
        
        /// <summary>
        /// Same as SaveActualAddLoads for the ten normal values; the two snapshots are kept apart.
        /// </summary>
        public void SaveActualLoads()
        {
            savedDesign = DesignLoad;
            savedPermanent = PermanentLoad;
            savedVariable = VariableLoad;
            savedDead = Dead;
            savedFloor = Floor;
            savedRoof = Roof;
            savedSnow = Snow;
            savedAccidentalSnow = AccidentalSnow;
            savedWind = Wind;
            savedWindUplift = WindUplift;
        }

        /// <summary>
        /// Restores through the setters. The saved values are plain numbers, so they are read in
        /// whatever load type is current at restore time.
        /// </summary>
        public void RestoreSavedLoads()
        {
            DesignLoad = savedDesign;
            PermanentLoad = savedPermanent;
            VariableLoad = savedVariable;
            Dead = savedDead;
            Floor = savedFloor;
            Roof = savedRoof;
            Snow = savedSnow;
            AccidentalSnow = savedAccidentalSnow;
            Wind = savedWind;
            WindUplift = savedWindUplift;
        }

        /// <summary>
        /// Sets the ten normal values to 0 through their setters and leaves the add values alone.
        /// Calling SaveActualLoads first lets RestoreSavedLoads undo it.
        /// </summary>
        public void ZeroLoads()
        {
            DesignLoad = 0;
            PermanentLoad = 0;
            VariableLoad = 0;
            Dead = 0;
            Floor = 0;
            Roof = 0;
            Snow = 0;
            AccidentalSnow = 0;
            Wind = 0;
            WindUplift = 0;
        }

        /// <summary>
        /// Copies each normal value into its add counterpart and leaves the normal values as they
        /// are. Calling ZeroLoads first would copy zeros, so a caller moving loads into the add
        /// slots copies before zeroing.
        /// </summary>
        public void CopyLoadsToAddLoads()
        {
            // DesignLoad and AddDesign are both PointLoad. The other pairs pass a double into a
            // PointLoad setter through implicit conversion.
            AddDesign = DesignLoad;
            AddPermanent = PermanentLoad;
            AddVariable = VariableLoad;
            AddDead = Dead;
            AddFloor = Floor;
            AddRoof = Roof;
            AddSnow = Snow;
            AddAccidentalSnow = AccidentalSnow;
            AddWind = Wind;
            AddWindUplift = WindUplift;
        }


        #endregion save/restore lists

    }

}
