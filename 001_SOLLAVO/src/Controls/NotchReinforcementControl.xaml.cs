/*
 * Code-behind for a notch reinforcement design screen. It routes model notifications to the
 * navigation bar groups, the results panel sizing and an information popup. Three border tiles
 * switch the orientation of a drawing view, and the active tile is kept in one shared field. A
 * dictionary built once in the constructor maps validation property names to actions that open a
 * group and focus its editor. Clicks on errors in the error list run those actions. Both design
 * triggers queue the model's Design call on the dispatcher.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using System.Windows;
using System.Windows.Input;
using System.ComponentModel;
using TellaRa.Common.Windows;
using TellaRa.Common.Draw;

namespace SOLLAVO.Controls
{
    public partial class NotchReinforcementControl : AssemblyControl
    {
        /// <summary>
        /// The border whose view is shown. It keeps a black border, and the hover handlers leave it
        /// alone.
        /// </summary>
        private Border activeView;

        /// <summary>
        /// Filled by InitPropertyControls and read only by the error-click handler.
        /// </summary>
        private Dictionary<string, Action> selectPropertyControl;

        /// <summary>
        /// Floor for any non-zero height given to Resize(double), before the fixed 200 is
        /// subtracted.
        /// </summary>
        private const double minResultsHeight = 537.0;

        public NotchReinforcementControl()
        {
            InitializeComponent();

            // All wiring below runs only at runtime, because the handlers cast DataContext to the
            // model.
            if (!DesignerProperties.GetIsInDesignMode(this))
            {
                TellaRa.Common.Localization.WindowLocalizer.Localize(this);

                Loaded += NotchReinforcementControl_Loaded;
                SizeChanged += NotchReinforcementControl_SizeChanged;
                DataContextChanged += NotchReinforcementControl_DataContextChanged;

                // Members ends up as the selected group, and Results is also set to expanded.
                navBarControl.SelectedGroup = nbgGeneral;
                navBarControl.SelectedGroup = nbgMembers;
                nbgResults.IsExpanded = true;

                view.LoadsClicked += view_LoadsClicked;

                activeView = b3DView;
                // activeView is the 3D tile at this point, so the view opens with the 3D
                // orientation.
                SetView();

                // Needs the named controls created by InitializeComponent.
                InitPropertyControls();
            }
        }

        /// <summary>
        /// Null when no DataContext is set; a DataContext of another type fails the cast.
        /// </summary>
        private NotchReinforcementControlModel ViewModel { get { return (NotchReinforcementControlModel)DataContext; } }

        /// <summary>
        /// Mirrors OnResultsChangedNotification for a model that was already designed, then clears
        /// the model's Changing flag last.
        /// </summary>
        private void NotchReinforcementControl_Loaded(object sender, RoutedEventArgs e)
        {
            if (ViewModel.IsDesigned)
            {
                // Animation is off only for the group switch and resize, and is restored
                // afterwards.
                navBarControl.View.AnimateGroupExpansion = false;
                navBarControl.SelectedGroup = nbgResults;
                Resize();
                navBarControl.View.AnimateGroupExpansion = true;
            }

            // Global validation results open the information panel even when the model is not
            // designed.
            if (ViewModel.ValidationResults.Count(r => r.Global) > 0)
                PopupInformationPanel();

            ViewModel.Changing = false;
        }

        private void NotchReinforcementControl_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // The model asks the view to show the results after a design, and the errors on a
            // design of an invalid input.
            if (ViewModel == null)
                return;
            // Each non-null model assigned as DataContext gets these four subscriptions.
            ViewModel.ResultsChangedNotification.Raised += (s, a) => OnResultsChangedNotification(a);
            ViewModel.ValidationErrorsOnDesignNotification.Raised += (s, a) => OnValidationErrorsOnDesignRequest(a);
            // Setting Cursor to null puts back the inherited cursor.
            ViewModel.WaitRequest.WaitRaised += (s, a) => Cursor = Cursors.Wait;
            ViewModel.WaitRequest.ResumeRaised += (s, a) => Cursor = null;
        }

        private void NotchReinforcementControl_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            Resize();
        }

        private void Resize(double desiredHeight)
        {
            // For 800 the grid gets 600 and gcResults 574. For 400 the height is raised to 537,
            // giving 337 and 311. For 0 the result is -200, clamped to 0.
            double height = (desiredHeight == 0 ? 0 : desiredHeight >= minResultsHeight ? desiredHeight : minResultsHeight) - 200;
            double nbgHeight = height>= 0 ? height : 0;
            ((Grid)nbgResults.Content).Height = nbgHeight;
            // 26 is taken off the group content for the results grid, again clamped at 0.
            double gcHeight = nbgHeight - 26;
            gcHeight = gcHeight >= 0 ? gcHeight : 0;
            gcResults.Height = gcHeight;
        }

        private void Resize()
        {
            Resize(ActualHeight);

            // First sizes to the current height. Then, once layout work is done, collapses to 0 if
            // the control is tall enough and sizes again at Render priority. The height passed to
            // that last call is read when it runs, after layout has processed the zero pass.
            Dispatcher.BeginInvoke(new Action(() =>
            {
                // A control shorter than minResultsHeight skips the zero pass.
                if (ActualHeight >= minResultsHeight)
                    Resize(0);
                // Queued at Render priority, so it reads ActualHeight only after the zero pass has
                // gone through layout.
                Dispatcher.BeginInvoke(new Action(() => Resize(ActualHeight)), System.Windows.Threading.DispatcherPriority.Render);
            }), System.Windows.Threading.DispatcherPriority.Background);
        }

        /// <summary>
        /// Opens the results group, resizes it to the current height, and shows the popup if there
        /// are global validation results.
        /// </summary>
        public void OnResultsChangedNotification(EventArgs e)
        {
            navBarControl.View.AnimateGroupExpansion = false;
            navBarControl.SelectedGroup = nbgResults;
            Resize();
            navBarControl.View.AnimateGroupExpansion = true;

            if (ViewModel.ValidationResults.Count(r => r.Global) > 0)
                PopupInformationPanel();
        }

        /// <summary>
        /// Called on a design with invalid input; it always opens the panel, whatever the results.
        /// </summary>
        public void OnValidationErrorsOnDesignRequest(EventArgs e)
        {
            PopupInformationPanel();
        }

        private void nbgResults_Click(object sender, EventArgs e)
        {
            // Moves keyboard focus to the next element before the design is queued.
            MoveFocus(new TraversalRequest(System.Windows.Input.FocusNavigationDirection.Next));
            // Background priority lets pending dispatcher work, such as the focus change, run
            // before Design.
            Dispatcher.BeginInvoke(new Action(() => ViewModel.Design()), System.Windows.Threading.DispatcherPriority.Background);
        }

        private void btDesign_Click(object sender, RoutedEventArgs e)
        {
            Dispatcher.BeginInvoke(new Action(() => ViewModel.Design()), System.Windows.Threading.DispatcherPriority.Background);
        }

        private void Border_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            // Hover highlighting applies only to inactive tiles.
            if (activeView != sender)
                ((Border)sender).BorderBrush = System.Windows.Media.Brushes.Black;
        }

        private void Border_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            if (activeView != sender)
                ((Border)sender).BorderBrush = System.Windows.Media.Brushes.Transparent;
        }

        /// <summary>
        /// A click on the active tile does nothing. Otherwise the old tile loses its black border,
        /// the clicked tile takes it, and the view is reoriented.
        /// </summary>
        private void Border_MouseUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            if (activeView != sender)
            {
                activeView.BorderBrush = System.Windows.Media.Brushes.Transparent;

                activeView = (Border)sender;
                activeView.BorderBrush = System.Windows.Media.Brushes.Black;

                SetView();
            }
        }

        /// <summary>
        /// Every branch clears FocusedElements and scales by 0.85. The 3D tile uses RotateX 15 and
        /// RotateY 70. Front uses 0 and 90, and Top uses 90 and 90. Front and Top also pass the
        /// cleared FocusedElements to Adjust.
        /// </summary>
        private void SetView()
        {
            if (activeView == b3DView)
            {
                view.ViewName = "3D View";
                view.ViewProperties = PropertyNameCollection.D;
                view.FocusedElements = "";
                view.RotateX = 15.0;
                view.RotateY = 70.0;
                view.Adjust(0.85);
            }
            else if (activeView == bFrontView)
            {
                view.ViewName = "Front View";
                view.ViewProperties = PropertyNameCollection.D;
                view.FocusedElements = "";
                view.RotateX = 0.0;
                view.RotateY = 90.0;
                view.Adjust(view.FocusedElements, 0.85);
            }
            else if (activeView == bTopView)
            {
                view.ViewName = "Top View";
                view.ViewProperties = PropertyNameCollection.D;
                view.FocusedElements = "";
                view.RotateX = 90.0;
                view.RotateY = 90.0;
                view.Adjust(view.FocusedElements, 0.85);
            }
        }

        private void view_LoadsClicked(object sender, EventArgs e)
        {
            // Opens the loads group, then focuses the editor of the first checked load mode.
            navBarControl.SelectedGroup = nbgLoads;

            // Radio buttons are checked in this order: design, permanent/variable, characteristic.
            // A null IsChecked counts as unchecked.
            if (loadsControl.rbDesign.IsChecked.HasValue)
                if (loadsControl.rbDesign.IsChecked.Value)
                {
                    // In design mode, focus goes straight to the designLoadR field.
                    loadsControl.designLoads.designLoadR.Focus();
                    return;
                }

            if (loadsControl.rbPermVar.IsChecked.HasValue)
                if (loadsControl.rbPermVar.IsChecked.Value)
                {
                    // The permanent/variable panel gets focus on its first focusable element.
                    loadsControl.permVarLoads.MoveFocus(new TraversalRequest(System.Windows.Input.FocusNavigationDirection.First));
                    return;
                }

            if (loadsControl.rbCharacteristic.IsChecked.HasValue)
                if (loadsControl.rbCharacteristic.IsChecked.Value)
                {
                    // Focuses the first load field.
                    loadsControl.characteristicLoads.MoveFocus(new TraversalRequest(System.Windows.Input.FocusNavigationDirection.First));
                }
        }

        /// <summary>
        /// Builds the property-to-editor jump table and registers its keys with the error list.
        /// </summary>
        private void InitPropertyControls()
        {
            #region Gruppenansprung-Liste (selectPropertyControl)

            // Keys are the property names of the model's validation results, taken with nameof where
            // the model has the property. Each action opens the owning group first, then focuses the
            // editor.
            selectPropertyControl = new Dictionary<string, Action>
            {
                // Tab General

                { "BeamWidth", () =>
                {
                    // The two beam keys are string literals, not nameof, and they focus editors
                    // inside beamControl.
                    navBarControl.SelectedGroup = nbgMembers;
                    beamControl.WidthTextEdit.Focus();
                }},
                { "BeamHeight", () =>
                {
                    navBarControl.SelectedGroup = nbgMembers;
                    beamControl.HeightTextEdit.Focus();
                }},
                { nameof(NotchReinforcementControlModel.BearingLength), () =>
                {
                    navBarControl.SelectedGroup = nbgMembers;
                    txtBearingLength.Focus();
                }},

                // Tab Settings

                { nameof(NotchReinforcementControlModel.NotchDepth), () =>
                {
                    // Every settings entry opens nbgSettings before focusing its field.
                    navBarControl.SelectedGroup = nbgSettings;
                    txtNotchDepth.Focus();
                }},
                { nameof(NotchReinforcementControlModel.InclinedNotchLength), () =>
                {
                    navBarControl.SelectedGroup = nbgSettings;
                    txtInclinedNotchLength.Focus();
                }},
                { nameof(NotchReinforcementControlModel.NotchAngle), () =>
                {
                    navBarControl.SelectedGroup = nbgSettings;
                    txtNotchAngle.Focus();
                }},
                { nameof(NotchReinforcementControlModel.BeamOverhang), () =>
                {
                    navBarControl.SelectedGroup = nbgSettings;
                    txtBeamOverhang.Focus();
                }},
                { nameof(NotchReinforcementControlModel.TappingDepth), () =>
                {
                    navBarControl.SelectedGroup = nbgSettings;
                    txtTappingDepth.Focus();
                }},
                { nameof(NotchReinforcementControlModel.CustomLengthScrewsMinLength), () =>
                {
                    navBarControl.SelectedGroup = nbgSettings;
                    // The three custom screw length keys focus l6l, lU and l1 inside
                    // customLengthScrewsControl.
                    customLengthScrewsControl.l6l.Focus();
                }},
                { nameof(NotchReinforcementControlModel.CustomLengthScrewsMaxLength), () =>
                {
                    navBarControl.SelectedGroup = nbgSettings;
                    customLengthScrewsControl.lU.Focus();
                }},
                { nameof(NotchReinforcementControlModel.CustomLengthScrewsLengthIncrement), () =>
                {
                    navBarControl.SelectedGroup = nbgSettings;
                    customLengthScrewsControl.l1.Focus();
                }},
            };

            #endregion

            // Only these keys are passed to the error list as clickable.
            errorInfoControl.SetClickablePropertyNames(selectPropertyControl.Keys.ToList());
            // Subscribed once, because InitPropertyControls runs only from the constructor.
            errorInfoControl.ErrorClicked += errorInfoControl_ErrorInfoClicked;
        }

        private void errorInfoControl_ErrorInfoClicked(object sender, ErrorInfoControl.ErrorClickedEventArgs e)
        {
            // Results with a null, empty or unmapped property name are ignored.
            if (!string.IsNullOrEmpty(e.Result.PropertyName) && selectPropertyControl.ContainsKey(e.Result.PropertyName))
                selectPropertyControl[e.Result.PropertyName]();
        }
    }
}
