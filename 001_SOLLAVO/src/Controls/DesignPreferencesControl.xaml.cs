/*
 * The view model gathers design preferences: a gamma M factor for each material, six SFS gamma M
 * factors, an optional pass/fail limit and a rounding choice. The constructor builds one
 * CustomGammaMModel per eligible material and adds each model's CustomGammaM to CustomGammaMValues
 * as well. The UI binds to GammaMValues. Clearing either "use custom" flag pushes default values
 * back through the properties. The control's only logic moves keyboard focus. A converter filters,
 * deduplicates and orders validation results for display.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using TellaRa.Common.Localization;
using TellaRa.Common.Windows;
using iProXpress.Data;
using SOLLAVO.Data;
using ValidationResult = TellaRa.Common.Windows.ValidationResult;

namespace SOLLAVO.Controls
{
    public sealed partial class DesignPreferencesControl : UserControl
    {
        public DesignPreferencesControl()
        {
            InitializeComponent();
        }

        #region Private Handlers

        /// <summary>
        /// Moves keyboard focus to edtTax when the radio button is clicked, so the user can start
        /// typing a value without clicking the field first.
        /// </summary>
        void rbGammaM_Click(object sender, RoutedEventArgs e)
        {
            edtTax.Focus();
        }


        #endregion
    }

    public class DesignPreferencesControlModel : ViewModelBase
    {
        /// <summary>
        /// A value of -1 for any of the six SFS parameters means "not stored" and selects the
        /// matching SFSGammaM default. For example, gammaMSFSTax = -1 gives SFSGammaM.Tax, while
        /// 1.1 is kept as 1.1.
        /// </summary>
        public DesignPreferencesControlModel(bool useCustomGammaMValues, CustomGammaMList customGammaMValues, double gammaMSFSTax, double gammaMSFSPax, double gammaMSFSV, double gammaMSFSMy, double gammaMSFST, double gammaMSFSC, bool useCustomPassFailLimit, double customPassFailLimit, int numberOfDecimals)
        {
            this.useCustomGammaMValues = useCustomGammaMValues;
            gammaMValues = new List<CustomGammaMModel>();
            CustomGammaMValues = new CustomGammaMList();
            List<MemberMaterial> materials = MemberMaterialProperties.FindAllMaterials();
            // Material 1000 is placed at index 0 so it heads the gamma M list ahead of every
            // material returned by FindAllMaterials.
            materials.Insert(0, MemberMaterial.FindByID(1000));
            foreach (MemberMaterial material in materials)
            {
                // Material 1000 is always kept. Any other material gets a row only if it has at
                // least one grade.
                if (material.ID == 1000 || MemberMaterialProperties.FindGradesByMaterial(material).Count > 0)
                {
                    // A null customGammaMValues list gives every material its default. Otherwise
                    // Find takes the first stored entry whose MaterialID matches, and a material
                    // with no stored entry falls back to material.GetGammaM().
                    CustomGammaM customGamma = customGammaMValues == null ? null : customGammaMValues.Find(customGammaM => customGammaM.MaterialID == material.ID);
                    CustomGammaMModel gammaModel = customGamma != null ?
                        new CustomGammaMModel() { MaterialID = customGamma.MaterialID, Value = customGamma.Value }
                        : new CustomGammaMModel() { MaterialID = material.ID, Value = material.GetGammaM().Value };
                    gammaMValues.Add(gammaModel);
                    CustomGammaMValues.Add(gammaModel.CustomGammaM);
                }
            }

            this.MaterialDefaultsCommand = new DelegateCommand(new Action<object>(this.SetMaterialDefaults));

            this.sfsGammaMTax = gammaMSFSTax != -1 ? gammaMSFSTax : SFSGammaM.Tax;
            this.sfsGammaMPax = gammaMSFSPax != -1 ? gammaMSFSPax : SFSGammaM.Pax;
            this.sfsGammaMV = gammaMSFSV != -1 ? gammaMSFSV : SFSGammaM.V;
            this.sfsGammaMMy = gammaMSFSMy != -1 ? gammaMSFSMy : SFSGammaM.My;
            this.sfsGammaMT = gammaMSFST != -1 ? gammaMSFST : SFSGammaM.T;
            this.sfsGammaMC = gammaMSFSC != -1 ? gammaMSFSC : SFSGammaM.C;

            this.SFSDefaultsCommand = new DelegateCommand(new Action<object>(this.SetSFSDefaults));

            // The pass/fail limit is taken as given here and is only range-checked later by
            // ValidateCustomPassFailLimitModel.
            this.useCustomPassFailLimit = useCustomPassFailLimit;
            this.customPassFailLimit = customPassFailLimit;

            // numberOfDecimals is used as an index into roundingOptions, so it must be 0 to 3 for
            // SelectedRoundingOption to read.
            this.numberOfDecimals = numberOfDecimals;
        }

        #region Gamma M

        private bool useCustomGammaMValues;
        public bool UseCustomGammaMValues
        {
            get { return useCustomGammaMValues; }
            set
            {
                // Only a real change has any effect. Switching to false resets every material row
                // and all six SFS values to their defaults. Switching to true keeps whatever
                // values are currently shown.
                if (useCustomGammaMValues != value)
                {
                    useCustomGammaMValues = value;
                    if (!useCustomGammaMValues)
                    {
                        foreach (CustomGammaMModel model in gammaMValues)
                        {
                            model.Value = MemberMaterialGammaM.FindByMemborFactorID(model.MaterialID).Value; // enough to re-assign the values and re-query UI
                            // Assigning Value through the wrapper raises no notification, so the
                            // change is announced explicitly to make bound fields re-read it.
                            model.RaiseValueChanged();
                        }
                        // The reset goes through the public setters so each SFS field raises
                        // PropertyChanged, but only if its value actually differs from the
                        // default.
                        this.SFSGammaMTax = SFSGammaM.Tax;
                        this.SFSGammaMPax = SFSGammaM.Pax;
                        this.SFSGammaMV = SFSGammaM.V;
                        this.SFSGammaMMy = SFSGammaM.My;
                        this.SFSGammaMT = SFSGammaM.T;
                        this.SFSGammaMC = SFSGammaM.C;
                    }
                    this.RaisePropertyChanged("UseCustomGammaMValues");
                }
            }
        }

        public List<CustomGammaMModel> GammaMValues // Used to bind UI using object binding
        {
            get { return gammaMValues; }
        }

        private List<CustomGammaMModel> gammaMValues;

        public CustomGammaMList CustomGammaMValues    // Used to store and return values (backing for gammaMValues)
        {
            get { return customGammaMValues; }
            private set { customGammaMValues = value; }
        }
        private CustomGammaMList customGammaMValues;

        public DelegateCommand MaterialDefaultsCommand
        {
            get { return materialDefaultsCommand; }
            private set { materialDefaultsCommand = value; }
        }
        private DelegateCommand materialDefaultsCommand;

        /// <summary>
        /// Backs MaterialDefaultsCommand. It ignores its argument and resets each material row to
        /// its MemberMaterialGammaM default without touching UseCustomGammaMValues.
        /// </summary>
        public void SetMaterialDefaults(object o)
        {
            foreach (CustomGammaMModel model in gammaMValues)
            {
                model.Value = MemberMaterialGammaM.FindByMemborFactorID(model.MaterialID).Value; // enough to re-assign the values and re-query UI
                model.RaiseValueChanged();
            }
        }

        private double sfsGammaMTax;
        public double SFSGammaMTax
        {
            get { return sfsGammaMTax; }
            set
            {
                // The inequality test suppresses notifications for unchanged values. A NaN
                // compares unequal to itself, so assigning NaN always raises the event.
                if (sfsGammaMTax != value)
                {
                    sfsGammaMTax = value;
                    this.RaisePropertyChanged("SFSGammaMTax");
                }
            }
        }

        private double sfsGammaMPax;
        public double SFSGammaMPax
        {
            get { return sfsGammaMPax; }
            set
            {
                if (sfsGammaMPax != value)
                {
                    sfsGammaMPax = value;
                    this.RaisePropertyChanged("SFSGammaMPax");
                }
            }
        }

        private double sfsGammaMV;
        public double SFSGammaMV
        {
            get { return sfsGammaMV; }
            set
            {
                if (sfsGammaMV != value)
                {
                    sfsGammaMV = value;
                    this.RaisePropertyChanged("SFSGammaMV");
                }
            }
        }

        private double sfsGammaMMy;
        public double SFSGammaMMy
        {
            get { return sfsGammaMMy; }
            set
            {
                if (sfsGammaMMy != value)
                {
                    sfsGammaMMy = value;
                    this.RaisePropertyChanged("SFSGammaMMy");
                }
            }
        }

        private double sfsGammaMT;
        public double SFSGammaMT
        {
            get { return sfsGammaMT; }
            set
            {
                if (sfsGammaMT != value)
                {
                    sfsGammaMT = value;
                    this.RaisePropertyChanged("SFSGammaMT");
                }
            }
        }

        private double sfsGammaMC;
        public double SFSGammaMC
        {
            get { return sfsGammaMC; }
            set
            {
                if (sfsGammaMC != value)
                {
                    sfsGammaMC = value;
                    this.RaisePropertyChanged("SFSGammaMC");
                }
            }
        }

        public DelegateCommand SFSDefaultsCommand
        {
            get { return sfsDefaultsCommand; }
            private set { sfsDefaultsCommand = value; }
        }
        private DelegateCommand sfsDefaultsCommand;

        /// <summary>
        /// Backs SFSDefaultsCommand. It restores all six SFS factors through their setters, so only
        /// the fields that actually change notify the UI.
        /// </summary>
        public void SetSFSDefaults(object o)
        {
            SFSGammaMTax = SFSGammaM.Tax;
            SFSGammaMPax = SFSGammaM.Pax;
            SFSGammaMV = SFSGammaM.V;
            SFSGammaMMy = SFSGammaM.My;
            SFSGammaMT = SFSGammaM.T;
            SFSGammaMC = SFSGammaM.C;
        }

        /// <summary>
        /// Exposes a CustomGammaM's MaterialID and Value for binding. Setting Value does not
        /// notify, so whoever changes it must call RaiseValueChanged.
        /// </summary>
        public class CustomGammaMModel : NotificationObject
        {
            public CustomGammaMModel()
            { }

            public CustomGammaM CustomGammaM
            {
                get { return this.customGammaM; }
            }
            private CustomGammaM customGammaM = new CustomGammaM();

            public void RaiseValueChanged()
            {
                this.RaisePropertyChanged("Value");
            }

            #region Wrapper properties

            public int MaterialID
            {
                get { return customGammaM.MaterialID; }
                set { customGammaM.MaterialID = value; }
            }

            public Double Value
            {
                get { return customGammaM.Value; }
                set { customGammaM.Value = value; }
            }

            /// <summary>
            /// The name is looked up by MaterialID on every read rather than stored.
            /// </summary>
            public string MaterialName
            {
                get { return MemberMaterial.FindByID(MaterialID).Name; }
            }

            #endregion
        }

        #endregion

        #region Enter Design Parameters

        private bool useCustomPassFailLimit;
        public bool UseCustomPassFailLimit
        {
            get { return useCustomPassFailLimit; }
            set
            {
                if (useCustomPassFailLimit != value)
                {
                    useCustomPassFailLimit = value;
                    // Turning the custom limit off resets it to 1.0, which is displayed as 100
                    // percent.
                    if (!useCustomPassFailLimit)
                        CustomPassFailLimit = 1.0;
                    this.RaisePropertyChanged("UseCustomPassFailLimit");
                }
            }
        }

        private double customPassFailLimit = 1.0;
        public double CustomPassFailLimit
        {
            get { return customPassFailLimit; }
            set
            {
                if (customPassFailLimit != value)
                {
                    customPassFailLimit = value;
                    this.RaisePropertyChanged("CustomPassFailLimit");
                }
            }
        }

        /// <summary>
        /// Text form of the limit as a percentage with a "(%)" line underneath. For example, 1.05
        /// reads as "105", a newline, then "(%)"; NaN shows as NaN's string form.
        /// </summary>
        [DependsOn("CustomPassFailLimit")]
        public string CustomPassFailLimitModel
        {
            get { return !double.IsNaN(this.customPassFailLimit) ? (this.customPassFailLimit * 100).ToString() + Environment.NewLine + "(%)" : double.NaN.ToString(); }
            set
            {
                double modelAsValue;
                // The "(%)" suffix is stripped with or without the preceding newline, then the
                // number is divided by 100: "110" becomes 1.1. Unparsable text stores NaN, which
                // validation then reports as an error. The field is written directly, so no
                // CustomPassFailLimit notification is raised here.
                if (double.TryParse(value.Trim().Replace(Environment.NewLine + "(%)", string.Empty).Replace("(%)", string.Empty), out modelAsValue))
                    this.customPassFailLimit = modelAsValue / 100.0;
                else
                    this.customPassFailLimit = double.NaN;
            }
        }

        public ValidationResult ValidateCustomPassFailLimitModel()
        {
            // A null result means the limit is valid. NaN gives the field error, and anything
            // outside 1.0 to 1.2 inclusive gives the 100–120 range error. For example, 1.25 fails
            // and 1.2 passes.
            if (double.IsNaN(this.customPassFailLimit))
                return ValidationError(LocalizedString.GetByIDS("DesignParametersView_PassFailLimit"), true);

            if (this.customPassFailLimit < 1 || this.customPassFailLimit > 1.2)
                return ValidationError(LocalizedString.GetByIDS("DesignParametersView_RangeMessage", "DesignParametersView_PassFailLimit", "100", "120"), true);

            return null;
        }

        // Rounding
        private List<string> roundingOptions = new List<string>() { "1kN", "0.1kN", "0.01kN", "0.001kN" };
        public List<string> RoundingOptions
        {
            get { return roundingOptions; }
        }

        [DependsOn("NumberOfDecimals")]
        public string SelectedRoundingOption
        {
            // Maps between the option text and NumberOfDecimals by position. Text that is not in
            // the list makes IndexOf return -1.
            get { return this.roundingOptions[this.NumberOfDecimals]; }
            set { this.NumberOfDecimals = this.roundingOptions.IndexOf(value); }
        }

        private int numberOfDecimals;
        public int NumberOfDecimals
        {
            get
            {
                return numberOfDecimals;
            }
            set
            {
                if (numberOfDecimals != value)
                {
                    numberOfDecimals = value;
                    this.RaisePropertyChanged("NumberOfDecimals");
                }
            }
        }

        /// <summary>
        /// Always returns an information message for the rounding field, never an error, so the
        /// choice itself is never rejected.
        /// </summary>
        public ValidationResult ValidateSelectedRoundingOption()
        {
            return ValidationInformation(LocalizedString.GetByIDS("DesignParametersView_NumberOfDecimals"), false);
        }

        #endregion

    }
    /// <summary>
    /// Turns a List&lt;ValidationResult&gt; into a display list. It keeps only results marked
    /// Global, drops later results whose Message repeats an earlier one, and sorts the rest with
    /// errors first, information last and any other type in between.
    /// </summary>
    public sealed class DistinctValidationResultsConverter : System.Windows.Data.IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value == null)
                return null;

            // A null value yields null. Any value that is not exactly this list type is rejected
            // with an exception.
            if (!(value is System.Collections.Generic.List<ValidationResult>))
                throw new ArgumentException("value needs to be a List<ValidationResult>");

            var validationResults = (System.Collections.Generic.List<ValidationResult>)value;
            var distinctValidationResults = validationResults
                .Where(result => result.Global)
                .Distinct(new ValidationResultByMessageEqualityComparer())
                .ToList();
            distinctValidationResults.Sort((a, b) =>
                {
                    // Results of the same type sort by message text. For mixed types: if a is
                    // Information it goes after b, if a is Error it goes first, and otherwise b's
                    // type decides. For example, an Error sorts before a Warning-type result,
                    // which sorts before Information.
                    if (a.Type == b.Type)
                        return a.Message.CompareTo(b.Message);
                    if (a.Type == ValidationResultType.Information)
                        return 1;
                    if (a.Type == ValidationResultType.Error)
                        return -1;
                    if (b.Type == ValidationResultType.Information)
                        return -1;
                    return 1;
                });

            return distinctValidationResults;
        }

        /// <summary>
        /// The converter only works one way. Converting back always throws.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Two results count as equal when their Message strings match, whatever their Type.
        /// Because Distinct keeps the first occurrence, an earlier information result can hide a
        /// later error with the same text.
        /// </summary>
        private class ValidationResultByMessageEqualityComparer : EqualityComparer<ValidationResult>
        {
            public override bool Equals(ValidationResult x, ValidationResult y)
            {
                return x.Message == y.Message;
            }

            public override int GetHashCode(ValidationResult obj)
            {
                return obj.Message.GetHashCode();
            }
        }
    }
}
