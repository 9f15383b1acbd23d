/*
 * A wizard picks a roof dead load type from three presets or a user-defined value. The radio
 * buttons are not bound to the model: they are set from it when DataContext changes and read back
 * by the OK handler, so closing without OK leaves the model's type untouched. Each preset label is
 * localized text with the preset's DefaultValue filled in, and the model also holds the
 * user-defined area load.
 */
using TellaRa.Common.Units;
using System;
using System.Windows.Controls;

namespace SOLLAVO.Windows
{
    /// <summary>
    /// Logique d'interaction pour DeadLoadWizardWindow.xaml
    /// </summary>
    public sealed partial class DeadLoadWizardWindow : TellaRa.Common.Windows.Window
    {
        public DeadLoadWizardWindow()
        {
            InitializeComponent();
            // The model's type checks its button once the model is set.
            DataContextChanged += (sender, e) =>
            {
                // The as cast ignores a null or other DataContext, leaving the buttons as they
                // were.
                DeadLoadWizardWindowModel model = e.NewValue as DeadLoadWizardWindowModel;
                if (model != null)
                {
                    this.MetalShingleRoofRadioButton.IsChecked = model.Type == SOLLAVO.Data.DeadLoadType.MetalShingleRoof;
                    this.TilesSlateRadioButton.IsChecked = model.Type == SOLLAVO.Data.DeadLoadType.TilesSlate;
                    this.DoubleRoofingRadioButton.IsChecked = model.Type == SOLLAVO.Data.DeadLoadType.DoubleRoofing;
                    // A type outside these four leaves all four buttons unchecked.
                    this.CustomRoofingRadioButton.IsChecked = model.Type == SOLLAVO.Data.DeadLoadType.UserDefined;
                }
            };
        }

        /// <summary>
        /// The checked button gives the model its type; the window closes with OK.
        /// </summary>
        private void OkButton_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // The direct cast throws if DataContext is not this model type.
            DeadLoadWizardWindowModel model = (DeadLoadWizardWindowModel)DataContext;
            // The buttons are tested in order and UserDefined is the fallback, so with none
            // checked the type still becomes UserDefined.
            if (this.MetalShingleRoofRadioButton.IsChecked == true)
                model.Type = SOLLAVO.Data.DeadLoadType.MetalShingleRoof;
            else if (this.TilesSlateRadioButton.IsChecked == true)
                model.Type = SOLLAVO.Data.DeadLoadType.TilesSlate;
            else if (this.DoubleRoofingRadioButton.IsChecked == true)
                model.Type = SOLLAVO.Data.DeadLoadType.DoubleRoofing;
            else
                model.Type = SOLLAVO.Data.DeadLoadType.UserDefined;
            DialogResult = true;
        }

        private void CustomRoofingRadioButton_Checked(object sender, System.Windows.RoutedEventArgs e)
        {
            // Checking the custom option moves keyboard focus to its value editor so the load can
            // be typed at once.
            this.CustomRoofingValueEditor.Focus();
        }
    }

    public class DeadLoadWizardWindowModel : TellaRa.Common.Windows.ViewModelBase
    {
        private SOLLAVO.Data.DeadLoadType type;
        private AreaLoad userDefinedLoad;

        public DeadLoadWizardWindowModel(SOLLAVO.Data.DeadLoadType _type, AreaLoad _userDefinedLoad)
        {
            // Fields are set directly, so construction raises no change notification.
            this.type = _type;
            this.userDefinedLoad = _userDefinedLoad;
        }

        public SOLLAVO.Data.DeadLoadType Type
        {
            get { return this.type; }
            set
            {
                if (this.type != value)
                {
                    this.type = value;
                    this.RaisePropertyChanged(new string[] { "Type" });
                }
            }
        }

        public string IsMetalShingleRoofContent
        {
            // A preset DefaultValue of 250 would fill {0} to read "(weight : 250 N/m²)"; the text
            // is rebuilt on every read.
            get { return TellaRa.Common.Localization.LocalizedString.GetByIDS("IsMetalShingleRoofContent", "Metal shingle roof covering (weight : {0} N/m²)", new string[] { SOLLAVO.Data.DeadLoadType.MetalShingleRoof.DefaultValue.ToString() }); }
            // The empty setter discards any value, so a two-way binding can write here without
            // effect.
            set { }
        }

        public string IsTilesSlateContent
        {
            get { return TellaRa.Common.Localization.LocalizedString.GetByIDS("IsTilesSlateContent", "Concrete tiles or slate roof covering (weight : {0} N/m²)", new string[] { SOLLAVO.Data.DeadLoadType.TilesSlate.DefaultValue.ToString() }); }
            set { }
        }

        public string IsDoubleRoofingContent
        {
            get { return TellaRa.Common.Localization.LocalizedString.GetByIDS("IsDoubleRoofingContent", "Roof covering with double joining (weight : {0} N/m²)", new string[] { SOLLAVO.Data.DeadLoadType.DoubleRoofing.DefaultValue.ToString() }); }
            set { }
        }

        public AreaLoad UserDefinedLoad
        {
            get { return this.userDefinedLoad; }
            set
            {
                // With AreaLoad compared by !=, this is reference equality unless AreaLoad
                // overloads the operator.
                if (this.userDefinedLoad != value)
                {
                    this.userDefinedLoad = value;
                    this.RaisePropertyChanged(new string[] { "UserDefinedLoad" });
                }
            }
        }
    }
}
