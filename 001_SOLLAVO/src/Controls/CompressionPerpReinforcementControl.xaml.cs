/*
 * A WPF control that edits one compression-perpendicular reinforcement design, with its model
 * taken from DataContext. When a model is set, its notifications are wired so a design result
 * expands and sizes the results group, validation errors open the information panel, and a wait
 * request swaps the cursor. Bordered thumbnails choose one of five drawing views, and SetView
 * turns the choice into a view name, a rotation and a set of focused elements. A click on a listed
 * validation error is looked up in a table that opens the right group and focuses the editor.
 * Designs run through the dispatcher at Background priority, and in the designer none of this
 * setup runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using TellaRa.Common.Localization;
using TellaRa.Common.Windows;
using TellaRa.Common.Tools;
using SOLLAVO.Data;

namespace SOLLAVO.Controls {
    public partial class CompressionPerpReinforcementControl : AssemblyControl {
        /// <summary>
        /// Lower bound passed to LimitToMinimum for any nonzero desired height in Resize(double),
        /// and the height the control must reach before Resize() does its zero pass.
        /// </summary>
        private const double minResultsHeight = 537;
        // The views of the drawing (as the report names them), the properties they show, and the
        // elements the bottom and top views fit.
        private const string view3D = "CPRMainReport";
        private const string viewFront = "CPRFrontView";
        private const string viewSide = "CPRSideViewCenterGap";
        private const string PIProperties = "CPR_Passive;POINTLOAD_CPR;";
        /// <summary>
        /// Each front label list matches its side list, so the front and side views of one end
        /// differ only in view name and rotation.
        /// </summary>
        private const string elementBearingLabelID = "BotVirtualPoint;bearing;bottomPlate;botScrews;";
        private const string elementBearingSideLabelID = "BotVirtualPoint;bearing;bottomPlate;botScrews;";
        private const string elementTopReinforcementLabelID = "TopVirtualPoint;loadPlate;topPlate;topScrews;";
        private const string elementTopReinforcementSideLabelID = "TopVirtualPoint;loadPlate;topPlate;topScrews;";
        /// <summary>
        /// Border of the selected view, compared by reference with the sender in the mouse
        /// handlers. It keeps a black outline, and SetView reads it to choose the drawing.
        /// </summary>
        private System.Windows.Controls.Border activeView;
        /// <summary>
        /// Maps a model property name to an action that opens its group and focuses its editor. It
        /// is filled in InitPropertyControls, and its keys are also the clickable names given to
        /// errorInfoControl.
        /// </summary>
        private Dictionary<string, Action> selectPropertyControl;

        public CompressionPerpReinforcementControl() {
            InitializeComponent();
            // Inside the designer there is no model or live view, so localization, event wiring
            // and the first SetView are skipped.
            if (!DesignerProperties.GetIsInDesignMode(this)) {
                WindowLocalizer.Localize(this);
                Loaded += CompressionPerpReinforcementControl_Loaded;
                SizeChanged += CompressionPerpReinforcementControl_SizeChanged;
                nbgGeneral.IsExpanded = false;
                nbgMembers.IsExpanded = true;
                nbgResults.Visibility = Visibility.Visible;
                view.BotLoadsClicked += view_BotLoadsClicked;
                view.TopLoadsClicked += view_TopLoadsClicked;
                DataContextChanged += CompressionPerpReinforcementControl_DataContextChanged;
                // activeView must be set before SetView, which picks the drawing from it; the 3D
                // border is the starting choice.
                activeView = b3DView;
                SetView();
                InitPropertyControls();
            }
        }

        /// <summary>
        /// The cast yields null when there is no DataContext, which the DataContextChanged handler
        /// checks. A DataContext of another type throws.
        /// </summary>
        private CompressionPerpReinforcementControlModel ViewModel {
            get { return (CompressionPerpReinforcementControlModel)DataContext; }
        }

        private void CompressionPerpReinforcementControl_Loaded(object sender, RoutedEventArgs e) {
            if (ViewModel.IsDesigned) {
                // Animation is off while the results group is expanded, so it is open at once when
                // Resize reads the height, and it is turned back on afterwards.
                navBarControl.View.AnimateGroupExpansion = false;
                nbgResults.IsExpanded = true;
                Resize();
                navBarControl.View.AnimateGroupExpansion = true;
            }
            // The information panel opens if at least one validation result is global.
            if (ViewModel.ValidationResults.Count(vr => vr.Global) > 0)
                PopupInformationPanel();
            // Changing is cleared only after the load handling above has run.
            ViewModel.Changing = false;
        }

        /// <summary>
        /// The model asks the view to show the results after a design, and the errors on a design
        /// of an invalid input.
        /// </summary>
        private void CompressionPerpReinforcementControl_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e) {
            if (ViewModel == null)
                return;
            // These handlers are added each time a non-null model is set.
            ViewModel.ResultsChangedNotification.Raised += (s, a) => OnResultsChangedNotification(a);
            ViewModel.ValidationErrorsOnDesignNotification.Raised += (s, a) => OnValidationErrorsOnDesignRequest(a);
            // The wait cursor stays until the model raises ResumeRaised; a null cursor returns to
            // the inherited one.
            ViewModel.WaitRequest.WaitRaised += (s, a) => Cursor = System.Windows.Input.Cursors.Wait;
            ViewModel.WaitRequest.ResumeRaised += (s, a) => Cursor = null;
        }

        private void CompressionPerpReinforcementControl_SizeChanged(object sender, SizeChangedEventArgs e) {
            Resize();
        }

        private void Resize(Double desiredHeight) {
            // A zero desired height stays zero and is not raised by LimitToMinimum, which makes
            // the collapse pass possible. IsConfigA2 takes 27 more off the height.
            var heightA = desiredHeight == 0 ? 0 : desiredHeight.LimitToMinimum(minResultsHeight);
            var heightB = ViewModel.IsConfigA2 ? 27 : 0;
            // Example: heightA 700 with IsConfigA2 gives 700 - 27 - 200 = 473, so the tab control
            // gets 365 and the label 383. A zero desired height gives -200 or -227 before
            // LimitToMinimum(0).
            var heightResults = heightA - heightB - 200;
            ((System.Windows.Controls.Grid)nbgResults.Content).Height = heightResults.LimitToMinimum(0);
            tcResults.Height = (heightResults - 108).LimitToMinimum(0);
            lblNoReinforcementRequired.Height = (heightResults - 90).LimitToMinimum(0);
        }

        /// <summary>
        /// This runs three passes: the current height now, a collapse to zero at Background
        /// priority when the control is at least minResultsHeight tall, then a Render-priority
        /// pass. That last pass uses ActualHeight as read when it runs, after layout has processed
        /// the zero pass.
        /// </summary>
        private void Resize() {
            Resize(ActualHeight);
            Dispatcher.BeginInvoke(new Action(() => {
                if (ActualHeight >= minResultsHeight)
                    Resize(0);
                Dispatcher.BeginInvoke(new Action(() => Resize(ActualHeight)), System.Windows.Threading.DispatcherPriority.Render);
            }), System.Windows.Threading.DispatcherPriority.Background);
        }

        public void OnResultsChangedNotification(EventArgs e) {
            // Each new result returns to the first results tab.
            tcResults.SelectedIndex = 0;
            navBarControl.View.AnimateGroupExpansion = false;
            nbgResults.IsExpanded = true;
            Resize();
            navBarControl.View.AnimateGroupExpansion = true;
            if (ViewModel.ValidationResults.Count(vr => vr.Global) > 0)
                PopupInformationPanel();
        }

        public void OnValidationErrorsOnDesignRequest(EventArgs e) {
            PopupInformationPanel();
        }

        private void nbgResults_Click(object sender, EventArgs e) {
            // Focus moves off the current editor first. Design is queued at Background priority,
            // so it runs after that focus change has been processed.
            MoveFocus(new System.Windows.Input.TraversalRequest(System.Windows.Input.FocusNavigationDirection.Next));
            Dispatcher.BeginInvoke(new Action(() => {
                ViewModel.Design();
            }), System.Windows.Threading.DispatcherPriority.Background);
        }

        private void btDesign_Click(object sender, RoutedEventArgs e) {
            // Unlike the group click, this does not move focus before queuing the design.
            Dispatcher.BeginInvoke(new Action(() => {
                ViewModel.Design();
            }), System.Windows.Threading.DispatcherPriority.Background);
        }

        private void btConfig_Click(object sender, RoutedEventArgs e) {
            // Only a resize is needed here, because the results height depends on IsConfigA2.
            Resize();
        }

        private void Border_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e) {
            // Hover outlines only inactive borders, so the selected view keeps its black outline
            // when the mouse leaves.
            if (activeView != sender)
                ((System.Windows.Controls.Border)sender).BorderBrush = System.Windows.Media.Brushes.Black;
        }

        private void Border_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e) {
            if (activeView != sender)
                ((System.Windows.Controls.Border)sender).BorderBrush = System.Windows.Media.Brushes.Transparent;
        }

        private void Border_MouseUp(object sender, System.Windows.Input.MouseButtonEventArgs e) {
            // A click on the border already selected changes nothing. Any other border takes the
            // outline, and the drawing is rebuilt.
            if (activeView != sender) {
                activeView.BorderBrush = System.Windows.Media.Brushes.Transparent;
                activeView = (System.Windows.Controls.Border)sender;
                activeView.BorderBrush = System.Windows.Media.Brushes.Black;
                SetView();
            }
        }

        /// <summary>
        /// Front views use RotateY 90 and side views RotateY 0, both with RotateX 0. The 3D view
        /// fits the whole drawing, while the others fit only their focused elements, all at 0.85.
        /// If activeView matches no border, the view is left as it was.
        /// </summary>
        private void SetView() {
            if (activeView == b3DView) {
                view.ViewName = view3D;
                view.ViewProperties = PIProperties;
                view.FocusedElements = String.Empty;
                view.RotateX = 15;
                view.RotateY = 70;
                view.Adjust(0.85);
            } else if (activeView == bBotFrontView) {
                view.ViewName = viewFront;
                view.ViewProperties = PIProperties;
                view.FocusedElements = elementBearingLabelID;
                view.RotateX = 0;
                view.RotateY = 90;
                view.Adjust(view.FocusedElements, 0.85);
            } else if (activeView == bBotSideView) {
                view.ViewName = viewSide;
                view.ViewProperties = PIProperties;
                view.FocusedElements = elementBearingSideLabelID;
                view.RotateX = 0;
                view.RotateY = 0;
                view.Adjust(view.FocusedElements, 0.85);
            } else if (activeView == bTopFrontView) {
                view.ViewName = viewFront;
                view.ViewProperties = PIProperties;
                view.FocusedElements = elementTopReinforcementLabelID;
                view.RotateX = 0;
                view.RotateY = 90;
                view.Adjust(view.FocusedElements, 0.85);
            } else if (activeView == bTopSideView) {
                view.ViewName = viewSide;
                view.ViewProperties = PIProperties;
                view.FocusedElements = elementTopReinforcementSideLabelID;
                view.RotateX = 0;
                view.RotateY = 0;
                view.Adjust(view.FocusedElements, 0.85);
            }
        }

        /// <summary>
        /// The hover look swaps the colors, and MouseLeave puts back white on black.
        /// </summary>
        private void Label_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e) {
            ((System.Windows.Controls.Label)sender).Background = System.Windows.Media.Brushes.Black;
            ((System.Windows.Controls.Label)sender).Foreground = System.Windows.Media.Brushes.White;
        }

        private void Label_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e) {
            ((System.Windows.Controls.Label)sender).Background = System.Windows.Media.Brushes.White;
            ((System.Windows.Controls.Label)sender).Foreground = System.Windows.Media.Brushes.Black;
        }

        private void lbl3DView_MouseUp(object sender, System.Windows.Input.MouseButtonEventArgs e) {

        }

        private void lblBotView_MouseUp(object sender, System.Windows.Input.MouseButtonEventArgs e) {

        }

        private void lblTopView_MouseUp(object sender, System.Windows.Input.MouseButtonEventArgs e) {

        }

        /// <summary>
        /// The first editor of the loads' input mode gets focus.
        /// </summary>
        private void view_BotLoadsClicked(object sender, EventArgs e) {
            nbgLoads.IsExpanded = true;
            // The first visible loads editor gets focus. For design loads that is designLoadR; for
            // the other two modes it is the first focusable element inside the editor.
            if (loadsControl.designLoads.IsVisible)
                loadsControl.designLoads.designLoadR.Focus();
            else if (loadsControl.permVarLoads.IsVisible)
                loadsControl.permVarLoads.MoveFocus(new System.Windows.Input.TraversalRequest(System.Windows.Input.FocusNavigationDirection.First));
            else
                loadsControl.characteristicLoads.MoveFocus(new System.Windows.Input.TraversalRequest(System.Windows.Input.FocusNavigationDirection.First));
        }

        /// <summary>
        /// The plate's loads are the additional loads: their switch gets focus.
        /// </summary>
        private void view_TopLoadsClicked(object sender, EventArgs e) {
            // The Loads group is expanded first so the checkbox is shown when it takes focus.
            nbgLoads.IsExpanded = true;
            loadsControl.chkAddLoads.Focus();
        }

        private void InitPropertyControls() {
            // Every entry except pitch expands the group that holds its editor before focusing it,
            // so an error can reach an editor in a collapsed group.
            selectPropertyControl = new Dictionary<string, Action> {
                { CompressionPerpReinforcementControlModel.PitchProperty, () => txtPitch.Focus() },
                { CompressionPerpReinforcementControlModel.BeamProperty, () => { nbgMembers.IsExpanded = true; beamControl.WidthTextEdit.Focus(); } },
                { CompressionPerpReinforcementControlModel.DepthProperty, () => { nbgMembers.IsExpanded = true; beamControl.HeightTextEdit.Focus(); } },
                { CompressionPerpReinforcementControlModel.BearingLengthProperty, () => { nbgMembers.IsExpanded = true; txtBearingLength.Focus(); } },
                { CompressionPerpReinforcementControlModel.BearingWidthProperty, () => { nbgMembers.IsExpanded = true; txtBearingWidth.Focus(); } },
                { CompressionPerpReinforcementControlModel.BeamOverhangProperty, () => { nbgMembers.IsExpanded = true; txtBeamOverhang.Focus(); } },
                { CompressionPerpReinforcementControlModel.MinBBotAEndProperty, () => { nbgSettings.IsExpanded = true; txtMinDistA1End.Focus(); } },
                { CompressionPerpReinforcementControlModel.MinBBotEndAProperty, () => { nbgSettings.IsExpanded = true; txtKc90.Focus(); } },
                { CompressionPerpReinforcementControlModel.MinBTopbEndbCProperty, () => { nbgSettings.IsExpanded = true; txtPLEndDist.Focus(); } },
                { CompressionPerpReinforcementControlModel.PLDistanceToEndProperty, () => { nbgSettings.IsExpanded = true; txtPLOffset.Focus(); } },
                { CompressionPerpReinforcementControlModel.PLLengthProperty, () => { nbgSettings.IsExpanded = true; txtPLLength.Focus(); } },
                { CompressionPerpReinforcementControlModel.PLWidthProperty, () => { nbgSettings.IsExpanded = true; txtPLWidth.Focus(); } },
            };
            // The same keys are given to errorInfoControl as the clickable property names, and its
            // ErrorClicked event leads to the lookup below.
            errorInfoControl.SetClickablePropertyNames(selectPropertyControl.Keys.ToList());
            errorInfoControl.ErrorClicked += new EventHandler<ErrorInfoControl.ErrorClickedEventArgs>(errorInfoControl_ErrorInfoClicked);
        }

        private void errorInfoControl_ErrorInfoClicked(object sender, ErrorInfoControl.ErrorClickedEventArgs e) {
            // An error with no property name, or with a name not in the table, does nothing.
            if (!string.IsNullOrEmpty(e.Result.PropertyName) && selectPropertyControl.ContainsKey(e.Result.PropertyName))
                selectPropertyControl[e.Result.PropertyName].Invoke();
        }
    }
}
