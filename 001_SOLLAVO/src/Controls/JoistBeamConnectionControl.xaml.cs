/*
 * Drives the input and results screen for a joist-to-beam connection by linking the view model's
 * notifications to navigation, sizing and focus changes. Setup happens in the constructor and
 * again when the DataContext becomes a JoistBeamConnectionControlModel; the Loaded handler then
 * reads that model. A design request is queued on the dispatcher and calls the model's Design. The
 * model answers with a results or validation notification, which selects the results group,
 * resizes it and calls PopupInformationPanel when global validation results exist. The activeView
 * field records which thumbnail border is selected, and the selectPropertyControl map sends clicks
 * on validation messages to the matching input.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using TellaRa.Common.Draw;
using TellaRa.Common.Localization;
using TellaRa.Common.Windows;
using SOLLAVO.Controls;
using SOLLAVO.DrawElements;

namespace SOLLAVO.Controls
{
    /// <summary>
    /// Interaction logic for JoistBeamConnectionControl.xaml
    /// </summary>
    public partial class JoistBeamConnectionControl : AssemblyControl
    {
        /// <summary>
        /// Resize(double) raises any nonzero requested height below this value up to it before
        /// subtracting fixed rows.
        /// </summary>
        private const double minResultsHeight = 537; // Keep empirically determined minimum to keep the control in good considition.
        /// <summary>
        /// Border of the selected view thumbnail; it keeps a black border while the other borders
        /// show black only on hover.
        /// </summary>
        private Border activeView;
        /// <summary>
        /// Keyed by validation property name; each action opens the right group and focuses the
        /// input for that property.
        /// </summary>
        private Dictionary<string, Action> selectPropertyControl;

        public JoistBeamConnectionControl()
        {
            InitializeComponent();
            // All runtime wiring is skipped in the designer, where no model or localization is
            // available.
            if (!DesignerProperties.GetIsInDesignMode(this))
            {
                WindowLocalizer.Localize(this);
                // The Loaded handler dereferences ViewModel, so the DataContext must already be a
                // JoistBeamConnectionControlModel when the control loads.
                Loaded += new RoutedEventHandler(JoistBeamConnectionControl_Loaded);
                // Perform asynchronous redraw upon size change
                SizeChanged += new SizeChangedEventHandler(JoistBeamConnectionControl_SizeChanged);
                DataContextChanged += JoistBeamConnectionControl_DataContextChanged;

                nbgGeneral.IsExpanded = false; 
                
                navBarControl.SelectedGroup = nbgMembers; 
                nbgResults.IsExpanded = true;

                // Connect to connection notifications
                view.LoadsClicked += new EventHandler(view_LoadsClicked);
                // activeView must be set before SetView, which compares it against the three
                // borders; Border_MouseUp also dereferences it.
                activeView = b3DView;
                SetView();

                InitPropertyControls();
            }
        }

        private JoistBeamConnectionControlModel ViewModel
        {
            // Null while DataContext holds any other type.
            get { return DataContext as JoistBeamConnectionControlModel; }
        }

        private void JoistBeamConnectionControl_Loaded(object sender, RoutedEventArgs e)
        {
            // A model that is already designed when loaded opens straight on the results group,
            // switched without animation before sizing.
            if (ViewModel.IsDesigned)
            {
                navBarControl.View.AnimateGroupExpansion = false;
                navBarControl.SelectedGroup = nbgResults;
                Resize();
                navBarControl.View.AnimateGroupExpansion = true;
            }
            // Only results flagged Global cause the panel to pop up; other results do not.
            if (ViewModel.ValidationResults.Count(vr => vr.Global) > 0)
            {
                // There were validation errors at start-up: show them in the information panel.
                PopupInformationPanel();
            }
            // Changing is cleared only after the start-up navigation and sizing above have run.
            ViewModel.Changing = false;
        }

        private void JoistBeamConnectionControl_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // The model asks the view to show the results after a design, and the errors on a
            // design of an invalid input.
            if (ViewModel == null)
                return;
            // The Wait and Resume handlers below set a wait cursor and then clear it with null,
            // which removes this control's own cursor setting.
            ViewModel.ResultsChangedNotification.Raised += (s, a) => OnResultsChangedNotification(a);
            ViewModel.ValidationErrorsOnDesignNotification.Raised += (s, a) => OnValidationErrorsOnDesignRequest(a);
            ViewModel.WaitRequest.WaitRaised += (s, a) => Cursor = Cursors.Wait;
            ViewModel.WaitRequest.ResumeRaised += (s, a) => Cursor = null;
        }

        private void JoistBeamConnectionControl_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            Resize();
        }

        private void Resize(double desiredHeight)
        {
            // When IsConfigA is false, 27 units for the configuration row are subtracted from the
            // space available for results.
            double configHeight = ViewModel.IsConfigA ? 0 : 27;
            // Worked example: a request of 0 stays 0, 400 is raised to 537 and 700 stays 700. With
            // IsConfigA false, 537 leaves 537 - 27 - 200 = 310 for results and 284 for the grid.
            double buttonsHeight = desiredHeight == 0 ? 0 : desiredHeight <= minResultsHeight ? minResultsHeight : desiredHeight;
            double resultsHeight = buttonsHeight - configHeight - 200;
            // A request of 0 gives a negative result, -227 when IsConfigA is false, so it is
            // clamped to 0; this is how the reset pass in Resize() collapses the results.
            resultsHeight = resultsHeight >= 0 ? resultsHeight : 0;
            ((Grid)nbgResults.Content).Height = resultsHeight;
            // 26 units of the results panel are kept for content above the grid.
            double gridHeight = resultsHeight - 26;
            gridHeight = gridHeight >= 0 ? gridHeight : 0;
            gcResults.Height = gridHeight;
        }

        /// <summary>
        /// Sizes once now, then again after layout has run. The second pass resets the heights to 0
        /// first, but only when the control is tall enough. It then queues a final pass at Render
        /// priority, using the ActualHeight read when that pass runs.
        /// </summary>
        private void Resize()
        {
            Resize(ActualHeight);
            // Background priority is below the layout priorities, so this pass runs after any
            // pending layout has finished.
            Dispatcher.BeginInvoke(new Action(() => {
                    // Resize again once the layout has been updated
                    if (ActualHeight >= minResultsHeight)
                    {
                        // Reset the heights first so the layout can settle.
                        Resize(0);
                    }
                    Dispatcher.BeginInvoke(new Action(() => Resize(ActualHeight)), System.Windows.Threading.DispatcherPriority.Render);
                }), System.Windows.Threading.DispatcherPriority.Background);
        }

        public void OnResultsChangedNotification(EventArgs e)
        {
            // Animation is turned off so the results group is selected at once, before Resize
            // reads the heights, and turned back on afterwards.
            navBarControl.View.AnimateGroupExpansion = false;
            navBarControl.SelectedGroup = nbgResults;
            Resize();
            navBarControl.View.AnimateGroupExpansion = true;
            if (ViewModel.ValidationResults.Count(vr => vr.Global) > 0)
            {
                // These were validation errors on evaluation: show the information panel.
                PopupInformationPanel();
            }
            
        }

        public void OnValidationErrorsOnDesignRequest(EventArgs e)
        {
            PopupInformationPanel();
        }

        private void nbgResults_Click(object sender, EventArgs e)
        {
            // Focus moves off the current editor first, so any input that commits its value on
            // lost focus does so before Design runs.
            MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
            // Start evaluation
            Dispatcher.BeginInvoke(new Action(() => {
                        // Queued at Background priority, so the model is designed only after the
                        // focus change and the click handling have finished.
                        ViewModel.Design();
                    }), System.Windows.Threading.DispatcherPriority.Background);
        }

        // Start validation and evaluation processes
        private void btDesign_Click(object sender, RoutedEventArgs e)
        {
            Dispatcher.BeginInvoke(new Action(() =>
                {
                    ViewModel.Design();
                }), System.Windows.Threading.DispatcherPriority.Background);
        }

        private void btConfig_Click(object sender, RoutedEventArgs e)
        {
            // Resize reads IsConfigA again, so the configuration row's 27 units are added to or
            // taken from the results height.
            Resize();
        }

        private void Border_MouseEnter(object sender, MouseEventArgs e)
        {
            // The active border is skipped so that hovering never changes its black highlight.
            if (activeView != (Border)sender)
            {
                ((Border)sender).BorderBrush = Brushes.Black;
            }
        }

        private void Border_MouseLeave(object sender, MouseEventArgs e)
        {
            if (activeView != (Border)sender)
            {
                ((Border)sender).BorderBrush = Brushes.Transparent;
            }
        }

        private void Border_MouseUp(object sender, MouseButtonEventArgs e)
        {
            // Clicking the border that is already active does nothing; otherwise the highlight
            // moves to the clicked border and the drawing is set up again.
            if (activeView != (Border)sender)
            {
                activeView.BorderBrush = Brushes.Transparent;
                activeView = (Border)sender;
                activeView.BorderBrush = Brushes.Black;
                SetView();
            }
        }

        private void SetView()
        {
            // Each branch sets the view name, properties, focused elements, rotation and a 0.85
            // fit. Only the bTopView branch focuses an element, "bottomJoist". A border matching
            // none of the branches leaves the view unchanged.
            if (activeView == b3DView)
            {
                view.ViewName = @"3D";
                view.ViewProperties = (PropertyNameCollection)FramingMemberPropertyNames.CompositePropertyNames;
                view.FocusedElements = string.Empty;
                view.RotateX = 15;
                view.RotateY = -40;
                view.Adjust(0.85);
            }
            else if (activeView == bSideView)
            {
                view.ViewName = @"Elevation";
                view.ViewProperties = (PropertyNameCollection)FramingMemberPropertyNames.CompositePropertyNames;
                view.FocusedElements = string.Empty;
                view.RotateX = 0;
                view.RotateY = -90;
                view.Adjust(view.FocusedElements, 0.85);
            }
            else if (activeView == bTopView)
            {
                view.ViewName = @"Axonometric";
                view.ViewProperties = (PropertyNameCollection)FramingMemberPropertyNames.CompositePropertyNames;
                view.FocusedElements = "bottomJoist";
                view.RotateX = 90;
                view.RotateY = -90;
                view.Adjust(view.FocusedElements, 0.85);
            }
        }

        /// <summary>
        /// Focuses the first input of whichever load input mode is checked, trying design, then
        /// permanent/variable, then characteristic. IsChecked is nullable, so an indeterminate
        /// button is skipped.
        /// </summary>
        void view_LoadsClicked(object sender, EventArgs e)
        {
            // The Loads group is opened before any focus attempt, so it is shown even when no mode
            // is checked.
            navBarControl.SelectedGroup = nbgLoads;
            if (loadsControl.rbDesign.IsChecked.HasValue)
            {
                if (loadsControl.rbDesign.IsChecked.Value)
                {
                    loadsControl.designLoads.designLoadR.Focus();
                    return;
                }
            }
            if (loadsControl.rbPermVar.IsChecked.HasValue)
            {
                if (loadsControl.rbPermVar.IsChecked.Value)
                {
                    loadsControl.permVarLoads.MoveFocus(new TraversalRequest(FocusNavigationDirection.First));
                    return;
                }
            }
            if (loadsControl.rbCharacteristic.IsChecked.HasValue)
            {
                // An unchecked characteristic button returns, ending the same way as when no mode
                // is checked: nothing is focused.
                if (!loadsControl.rbCharacteristic.IsChecked.Value)
                {
                    return;
                }
                loadsControl.characteristicLoads.MoveFocus(new TraversalRequest(FocusNavigationDirection.First));
            }
        }

        #region Information Panel Selection
        private void InitPropertyControls()
        {
            // PitchAngle and SkewAngle do not change the selected group, so their fields are
            // focused in whichever group is open.
            selectPropertyControl = new Dictionary<string, Action>
            {
                { "BeamWidth", () => { navBarControl.SelectedGroup = nbgMembers; beamControl.WidthTextEdit.Focus(); } },
                { "BeamHeight", () => { navBarControl.SelectedGroup = nbgMembers; beamControl.HeightTextEdit.Focus(); } },
                 { "JoistWidth", () => { navBarControl.SelectedGroup = nbgMembers; joistControl.WidthTextEdit.Focus(); } },
                { "JoistHeight", () => { navBarControl.SelectedGroup = nbgMembers; joistControl.HeightTextEdit.Focus(); } },
                 { "PitchAngle", () => { txtPitchAngle.Focus(); } },
                { "SkewAngle", () => { txtSkewAngle.Focus(); } },
                { "DrillPointDistance", () => { navBarControl.SelectedGroup = nbgSettings; txtDrillPointDistance.Focus(); } }
            };
            // The error control is given these keys so that it can tell which messages lead to an
            // input.
            errorInfoControl.SetClickablePropertyNames(selectPropertyControl.Keys.ToList());
            errorInfoControl.ErrorClicked += new EventHandler<ErrorInfoControl.ErrorClickedEventArgs>(errorInfoControl_ErrorInfoClicked);
        }

        private void errorInfoControl_ErrorInfoClicked(object sender, ErrorInfoControl.ErrorClickedEventArgs e)
        {
            // Clicks on results with an empty property name, or a name not in the map, are
            // ignored.
            if (!string.IsNullOrEmpty(e.Result.PropertyName))
            {
                if (selectPropertyControl.ContainsKey(e.Result.PropertyName))
                {
                    selectPropertyControl[e.Result.PropertyName]();
                }
            }
        }
        #endregion
    }
}
