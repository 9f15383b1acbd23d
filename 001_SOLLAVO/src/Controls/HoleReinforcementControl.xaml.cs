/*
 * Code-behind for a hole-reinforcement design screen that connects a view model to the controls
 * around it. View-model notifications expand and reset the results section, show the validation
 * popup or switch the wait cursor. Resize sets the results grids' heights from the control's own
 * height and the view model's hole flags. Clicking a thumbnail border sets activeView, and SetView
 * then reconfigures the drawing for that view. Clicks on drawing loads, view labels and validation
 * errors each expand a nav bar group and focus the matching input box, mostly through the
 * selectPropertyControl map.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using TellaRa.Common.Windows;
using TellaRa.Common.Localization;
using TellaRa.Common.Draw;
using System.Windows.Threading;
using SOLLAVO.DrawElements;
using SOLLAVO.Data;

namespace SOLLAVO.Controls
{
	/// <summary>
	/// Interaction logic for HoleReinforcementControl.xaml
	/// </summary>
	public partial class HoleReinforcementControl: AssemblyControl
	{
        /// <summary>
        /// Lower bound for the scroll-viewer height used by Resize; a requested height of 0 skips
        /// this floor and collapses every results grid to 0.
        /// </summary>
        private const double minResultsHeight = 537;
        /// <summary>
        /// Border of the view currently shown; it keeps a black BorderBrush, and the hover handlers
        /// leave it alone because they compare against it by reference.
        /// </summary>
        private Border activeView;
        /// <summary>
        /// Maps a validation property name to an action that reveals and focuses the input for that
        /// property; filled by InitPropertyControls and read by errorInfoControl_ErrorInfoClicked.
        /// </summary>
        private Dictionary<string, Action> selectPropertyControl;

        public HoleReinforcementControl()
        {
            InitializeComponent();
            // In design mode none of the wiring below runs, so the control shows only its XAML
            // defaults.
            if (!DesignerProperties.GetIsInDesignMode(this))
            {
                WindowLocalizer.Localize(this);
                Loaded += HoleReinforcementControl_Loaded;
                DataContextChanged += HoleReinforcementControl_DataContextChanged;
                SizeChanged += HoleReinforcementControl_SizeChanged;
               
                // Only the Members group starts expanded; Results is opened later by the Loaded
                // handler or by a results notification.
                navBarControl.Collapse(nbgGeneral);
                navBarControl.Collapse(nbgResults);
                navBarControl.Expand(nbgMembers);

                nbgResults.DisableCollapsing = true;
                view.LinearLoadsClicked += view_LinearLoadsClicked;
                view.Hole1LoadsClicked += view_Hole1LoadsClicked;
                view.Hole2LoadsClicked += view_Hole2LoadsClicked;
                view.Hole3LoadsClicked += view_Hole3LoadsClicked;
                // activeView must be assigned before SetView, which picks its drawing settings by
                // comparing against this border.
                activeView = bBeamFrontView;
                SetView();
                // Also subscribes to errorInfoControl.ErrorClicked, so error clicks are routed
                // from construction on.
                InitPropertyControls();
            }
        }
        /// <summary>
        /// Direct cast: it returns null before a DataContext is set and throws if the DataContext
        /// is of another type.
        /// </summary>
        private HoleReinforcementControlModel ViewModel { get { return (HoleReinforcementControlModel)DataContext; } }

        private void HoleReinforcementControl_Loaded(object sender, RoutedEventArgs e)
        {
            // A model that was designed before the control loaded shows its results straight away,
            // expanded without animation and then sized.
            if (ViewModel.IsDesigned)
            {
                navBarControl.View.AnimateGroupExpansion = false;
                navBarControl.Expand(nbgResults);
                Resize();
                navBarControl.View.AnimateGroupExpansion = true;
            }

            // Out if user is currently typing, if validation errors have arisen because of a change from another control than the window itself, the popup panel is shown as needed
            if (ViewModel.ValidationResults.Count(v => v.Global) > 0)
                PopupInformationPanel();

            // Cleared only after the results and popup handling above have run.
            ViewModel.Changing = false;
        }
        /// <summary>
        /// The model asks the view to show the results after a design, and the errors on a design
        /// of an invalid input.
        /// </summary>
        private void HoleReinforcementControl_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // A cleared DataContext leaves nothing to subscribe to.
            if (ViewModel == null)
                return;
            // The lambdas forward to the public handlers below; on ResumeRaised the Cursor is set
            // back to null, so the inherited cursor applies again.
            ViewModel.ResultsChangedNotification.Raised += (s, a) => OnResultsChangedNotification(a);
            ViewModel.ValidationErrorsOnDesignNotification.Raised += (s, a) => OnValidationErrorsOnDesignRequest(a);
            ViewModel.WaitRequest.WaitRaised += (s, a) => Cursor = Cursors.Wait;
            ViewModel.WaitRequest.ResumeRaised += (s, a) => Cursor = null;
        }

        private void HoleReinforcementControl_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            Resize();
        }
		/// <summary>
		/// Example with desiredHeight 700, NbHoles 2 and hole 1 showing both the unreinforced
		/// header and zone C info: total 700, resultsGridHeight 700-23-23-141=513, zone grids
		/// 513-157-17-17=322, no-reinforcement label 513-138-34=341, failed label 513-34=479,
		/// static grid 513-46=467.
		/// </summary>
		private void Resize(double desiredHeight)
		{
            const double gridRowHeight = 23;
            const double labelHeaderHeight = 17;
            const double controlsStartHeight = 141;
            const double zonesGridMargins = 157;
            const double infoTextMargins = 138;
            const double unreinforcedMargins = 34;
            const double gridMargins = 46;

            // 0 marks the shrink pass; any other value is raised to the minimum, so 400 becomes
            // 537.
            double scrollViewerTotalHeight = desiredHeight == 0 ? 0 : Math.Max(desiredHeight, minResultsHeight);

            // Each hole after the first takes one more grid row of 23, e.g. 46 for three holes.
            double spaceForStaticCheckGrids = (ViewModel.NbHoles - 1) * gridRowHeight;

            // When a hole shows the unreinforced header or the zone C info line, each takes 17
            // from that hole's zone grids and no-reinforcement label.
            double hole1Hdr = ViewModel.Hole1_ShowUnreinforcedStaticCheckResult ? labelHeaderHeight : 0;
            double hole1Zone_C_Info = ViewModel.Hole1_ShowZoneCResult ? labelHeaderHeight : 0;

            double hole2Hdr = ViewModel.Hole2_ShowUnreinforcedStaticCheckResult ? labelHeaderHeight : 0;
            double hole2Zone_C_Info = ViewModel.Hole2_ShowZoneCResult ? labelHeaderHeight : 0;

            double hole3Hdr = ViewModel.Hole3_ShowUnreinforcedStaticCheckResult ? labelHeaderHeight : 0;
            double hole3Zone_C_Info = ViewModel.Hole3_ShowZoneCResult ? labelHeaderHeight : 0;

            // One extra grid row and the fixed 141 above the controls are always subtracted, so
            // resultsGridHeight goes negative when the total is small; each assignment below
            // clamps its height at 0.
            double resultsGridHeight = scrollViewerTotalHeight - spaceForStaticCheckGrids - gridRowHeight - controlsStartHeight;
            ((Grid)nbgResults.Content).Height = Math.Max(resultsGridHeight, 0);
            double zonesGridHeight = resultsGridHeight - zonesGridMargins;
            double infoTextHeight = resultsGridHeight - infoTextMargins;
            double staticGridHeight = resultsGridHeight - gridMargins;

            gcHole1ZoneAResults.Height = Math.Max(zonesGridHeight - hole1Hdr - hole1Zone_C_Info, 0);
            gcHole1ZoneBResults.Height = Math.Max(zonesGridHeight - hole1Hdr - hole1Zone_C_Info, 0);
            gcHole1ZoneCResults.Height = Math.Max(zonesGridHeight - hole1Hdr - hole1Zone_C_Info, 0);

            lblHole1NoReinforcementRequired.Height = Math.Max(infoTextHeight - hole1Hdr - hole1Zone_C_Info, 0);
            // The failed-check label and the static-check grid depend only on resultsGridHeight,
            // not on the header flags.
            lblHole1StaticCheckFailed.Height = Math.Max(resultsGridHeight - unreinforcedMargins, 0);
            gcHole1StaticCheck.Height = Math.Max(staticGridHeight, 0);

            gcHole2ZoneAResults.Height = Math.Max(zonesGridHeight - hole2Hdr - hole2Zone_C_Info, 0);
            gcHole2ZoneBResults.Height = Math.Max(zonesGridHeight - hole2Hdr - hole2Zone_C_Info, 0);
            gcHole2ZoneCResults.Height = Math.Max(zonesGridHeight - hole2Hdr - hole2Zone_C_Info, 0);

            lblHole2NoReinforcementRequired.Height = Math.Max(infoTextHeight - hole2Hdr - hole2Zone_C_Info, 0);
            lblHole2StaticCheckFailed.Height = Math.Max(resultsGridHeight - unreinforcedMargins, 0);
            gcHole2StaticCheck.Height = Math.Max(staticGridHeight, 0);

            
            // Hole 3 repeats the hole 1 and hole 2 pattern with its own flags.
            gcHole3ZoneAResults.Height = Math.Max(zonesGridHeight - hole3Hdr - hole3Zone_C_Info, 0);
            gcHole3ZoneBResults.Height = Math.Max(zonesGridHeight - hole3Hdr - hole3Zone_C_Info, 0);
            gcHole3ZoneCResults.Height = Math.Max(zonesGridHeight - hole3Hdr - hole3Zone_C_Info, 0);

            lblHole3NoReinforcementRequired.Height = Math.Max(infoTextHeight - hole3Hdr - hole3Zone_C_Info, 0);
            lblHole3StaticCheckFailed.Height = Math.Max(resultsGridHeight - unreinforcedMargins, 0);
            gcHole3StaticCheck.Height = Math.Max(staticGridHeight, 0);
        }
		/// <summary>
		/// Sizes in three steps: once right away with the current ActualHeight, then in a
		/// Background dispatcher callback that shrinks everything to 0 when the control is at least
		/// minResultsHeight tall, and last a sizing to the height read at that later time.
		/// </summary>
		private void Resize()
		{
			Resize(ActualHeight);
			
			// ActualHeight for the final pass is read when that call runs, after layout has
			// processed the shrink pass.
			Dispatcher.BeginInvoke(new Action(() =>
				{
					// After collapsing and expanding the design result section, the scroll panel stays at its min height for a few milliseconds, so the controls are first shrunk and then resized to the real height
					if (ActualHeight >= minResultsHeight)
                        Resize(0);

				// Queued from inside the Background callback, so it cannot run before the shrink
				// step; it is queued whether or not the shrink ran.
				Dispatcher.BeginInvoke(new Action(() => Resize(ActualHeight)),DispatcherPriority.Render);
				}),DispatcherPriority.Background);
		}

        /// <summary>
        /// Every results tab control goes back to its first tab before Results is expanded without
        /// animation and resized.
        /// </summary>
        public void OnResultsChangedNotification(EventArgs e)
        {
            tcHolesResults.SelectedIndex = 0;
            tcHole1Reinforced.SelectedIndex = 0;
            tcHole1StaticCheck.SelectedIndex = 0;
            tcHole1Unreinforced.SelectedIndex = 0;

            tcHole2Reinforced.SelectedIndex = 0;
            tcHole2StaticCheck.SelectedIndex = 0;
            tcHole2Unreinforced.SelectedIndex = 0;

            tcHole3Reinforced.SelectedIndex = 0;
            tcHole3StaticCheck.SelectedIndex = 0;
            tcHole3Unreinforced.SelectedIndex = 0;

            navBarControl.View.AnimateGroupExpansion = false;
            navBarControl.Expand(nbgResults);
            Resize();
            navBarControl.View.AnimateGroupExpansion = true;

            // Out if user is currently typing, if validation errors have arisen because of a change from another control than the window itself, the popup panel is shown as needed
            if (ViewModel.ValidationResults.Count(v => v.Global) > 0)
                PopupInformationPanel();
        }
        /// <summary>
        /// Unlike the results path, this shows the popup without checking for global validation
        /// results.
        /// </summary>
        public void OnValidationErrorsOnDesignRequest(EventArgs e)
        {
            PopupInformationPanel();
        }
	    /// <summary>
	    /// Focus moves away from the current element before Design is queued at Background
	    /// priority, so Design runs only after that focus change has been handled.
	    /// </summary>
	    private void nbgResults_Click(object sender, EventArgs e)
	    {
	        MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
            Dispatcher.BeginInvoke(new Action(() => { ViewModel.Design(); }), DispatcherPriority.Background);
	    }

        /// <summary>
        /// Same deferred Design call as the Results group click, but focus stays where it is.
        /// </summary>
        private void btDesign_Click(object sender, RoutedEventArgs e)
        {
            Dispatcher.BeginInvoke(new Action(() => { ViewModel.Design(); }), DispatcherPriority.Background);
        }

        /// <summary>
        /// Only re-runs the sizing passes.
        /// </summary>
        private void btConfig_Click(object sender, RoutedEventArgs e)
        {
            Resize();
        }

        /// <summary>
        /// Hover outlines a border in black unless it is the selected view, whose outline stays
        /// black.
        /// </summary>
        private void Border_MouseEnter(object sender, MouseEventArgs e)
        {
            if (activeView != sender )
            {
                ((Border)sender).BorderBrush = Brushes.Black;
            }
        }

        private void Border_MouseLeave(object sender, MouseEventArgs e)
        {
            if (activeView != sender)
                {
                    ((Border)sender).BorderBrush = Brushes.Transparent;
                }
        }        

        /// <summary>
        /// Clicking the selected border does nothing; otherwise the old border loses its outline,
        /// the new one gains it, and the drawing is reconfigured.
        /// </summary>
        private void Border_MouseUp(object sender, MouseButtonEventArgs e)
        {
            if (activeView != sender)
            {
                activeView.BorderBrush = Brushes.Transparent;
                activeView = (Border)sender;
                activeView.BorderBrush = Brushes.Black;
                SetView();
            }
        }

        /// <summary>
        /// Each branch sets the view name, the property set, a semicolon-separated list of element
        /// names to focus, and the rotations, then fits the drawing at 0.85. Front views use
        /// RotateX 0 and RotateY 90, top views use 90 and 90, and the beam view fits the whole
        /// drawing without a focus list. A border that matches no branch leaves the view unchanged.
        /// </summary>
        private void SetView()
        {
            // A partir de l'identifiant de vue selectionné, on définit
            // les paramètres à donner à la vue
            if (activeView == bBeamFrontView)
            {
                view.ViewName = "ViewHole3Heigth";
                view.ViewProperties = DrawElements.PropertyNames.Load;
                view.FocusedElements = string.Empty;
                view.RotateX = 0;
                view.RotateY = 90;
                view.Adjust(0.85);
            }
            else if (activeView == bHole1FrontView)
            {
                view.ViewName = "ViewHole1Height";
                view.ViewProperties = DrawElements.PropertyNames.Load;
                view.FocusedElements = "ZoneCreason;EET;h;lZ;Hole1lB;ZT1;ZT2;ZB1;ZB2;ZBA;ZBA1;ZBA2";
                view.RotateX = 0;
                view.RotateY = 90;
                view.Adjust(view.FocusedElements, 0.85);
            }
            else if (activeView == bHole1TopView)
            {
                view.ViewName = "ViewHole1Width";
                view.ViewProperties = DrawElements.PropertyNames.Joint;
                view.FocusedElements = "Hole1lB;h1Circular;e1Circular";
                view.RotateX = 90;
                view.RotateY = 90;
                view.Adjust(view.FocusedElements, 0.85);
            }
            else if (activeView == bHole2FrontView)
            {
                view.ViewName = "ViewHole2Height";
                view.ViewProperties = DrawElements.PropertyNames.Load;
                view.FocusedElements = "ZA1v;ZA2v;ZBAv;ZBA1v;ZBA2v;Hole2e;Hole2ev";
                view.RotateX = 0;
                view.RotateY = 90;
                view.Adjust(view.FocusedElements, 0.85);
            }
            else if (activeView == bHole2TopView)
            {
                view.ViewName = "ViewHole2Width";
                view.ViewProperties = DrawElements.PropertyNames.Joint;
                view.FocusedElements = "Hole2ev;h2Circular;e2Circular";
                view.RotateX = 90;
                view.RotateY = 90;
                view.Adjust(view.FocusedElements, 0.85);
            }
            else if (activeView == bHole3FrontView)
            {
                view.ViewName = "ViewHole3Height";
                view.ViewProperties = DrawElements.PropertyNames.Load;
                view.FocusedElements = "ZA1Horizontal;ZA2Horizontal;ZCVertical;ZCA1Vertical;ZCA2Vertical;Hole3a;Hole3aH";
                view.RotateX = 0;
                view.RotateY = 90;
                view.Adjust(view.FocusedElements, 0.85);
            }
            else if (activeView == bHole3TopView)
            {
                view.ViewName = "ViewHole3Width";
                view.ViewProperties = DrawElements.PropertyNames.Joint;
                view.FocusedElements = "Hole3aH;Hole3bH;TH;BH";
                view.RotateX = 90;
                view.RotateY = 90;
                view.Adjust(view.FocusedElements, 0.85);
            }
        }

        /// <summary>
        /// Clickable labels invert to white on black while hovered; MouseLeave restores black on
        /// white.
        /// </summary>
        private void Label_MouseEnter(object sender, MouseEventArgs e)
        {
            ((Label)sender).Background = Brushes.Black;
            ((Label)sender).Foreground = Brushes.White;

        }
        private void Label_MouseLeave(object sender, MouseEventArgs e)
        {
            ((Label)sender).Background = Brushes.White;
            ((Label)sender).Foreground = Brushes.Black;
        }

        private void lblBeamView_MouseUp(object sender, MouseButtonEventArgs e)
        {
            // Expand nav bar and set focus to GUI controls for element corresponding to the chosen view
            navBarControl.Expand(nbgMembers);
            beamControl.HeightTextEdit.Focus();
        }
        /// <summary>
        /// Each hole label opens that hole's group and focuses the hole control's txtHolee box.
        /// </summary>
        private void lblHole1View_MouseUp(object sender, MouseButtonEventArgs e)
        {
            navBarControl.Expand(nbgHole1);
            hole1Control.txtHolee.Focus();
        }
        private void lblHole2View_MouseUp(object sender, MouseButtonEventArgs e)
        {
            navBarControl.Expand(nbgHole2);
            hole2Control.txtHolee.Focus();
        }
        private void lblHole3View_MouseUp(object sender, MouseButtonEventArgs e)
        {
            navBarControl.Expand(nbgHole3);
            hole3Control.txtHolee.Focus();
        }
        /// <summary>
        /// Raised by the drawing when its linear loads are clicked; both this and the hole-load
        /// handlers open the Loads group first.
        /// </summary>
        private void view_LinearLoadsClicked(object sender, EventArgs e)
        {
            navBarControl.Expand(nbgLoads);
            // Focus goes to the first load box of the characteristic loads.
            ccharacteristicLoadsControl.MoveFocus(new TraversalRequest(FocusNavigationDirection.First));
        }
        /// <summary>
        /// Each hole's load click focuses that hole's left shear box.
        /// </summary>
        private void view_Hole1LoadsClicked(object sender, EventArgs e)
        {
            navBarControl.Expand(nbgLoads);
            txtHole1LeftShear.Focus();
        }
        private void view_Hole2LoadsClicked(object sender, EventArgs e)
        {
            navBarControl.Expand(nbgLoads);
            txtHole2LeftShear.Focus();
        }
        private void view_Hole3LoadsClicked(object sender, EventArgs e)
        {
            navBarControl.Expand(nbgLoads);
            txtHole3LeftShear.Focus();
        }

        /// <summary>
        /// Height and length entries check IsHoleCircular when the error is clicked, so a circular
        /// hole focuses its diameter box and any other hole its height or length box. A repeated
        /// key would make the collection initializer throw, since it calls Add.
        /// </summary>
        private void InitPropertyControls()
        {
            // Dictionnary of Properties related to the controls shown, an action redirecting the user into an available control for the property is defined
            selectPropertyControl = new Dictionary<string, Action> {
                {"BeamSpan", () => { navBarControl.Expand(nbgMembers); txtBeamSpan.Focus(); }},
                {"BeamSpacing", () => { navBarControl.Expand(nbgLoads); txtBeamSpacing.Focus(); }},
                {"BearingLength", () => { navBarControl.Expand(nbgMembers); txtBearingLength.Focus(); }}, 
                {"BeamOverhang", () => { navBarControl.Expand(nbgMembers); txtLeftBeamOverhang.Focus(); }}, 
                {"BeamOverhangRight", () => { navBarControl.Expand(nbgMembers); txtRightBeamOverhang.Focus(); }}, 
                {"DrillingDepth", () => { navBarControl.Expand(nbgSettings); txtTappingDepth.Focus(); }},         
                

                {"Hole1Position", () => { navBarControl.Expand(nbgHole1); hole1Control.txtHolex.Focus(); }},
                {"Hole1Height", () => { navBarControl.Expand(nbgHole1); if (ViewModel.Hole1.IsHoleCircular) hole1Control.txtDiameter.Focus(); else hole1Control.txtHolehh.Focus(); }},
                {"Hole1Length", () => { navBarControl.Expand(nbgHole1); if (ViewModel.Hole1.IsHoleCircular) hole1Control.txtDiameter.Focus(); else hole1Control.txtHolelB.Focus(); }},
                {"Hole1ShearDesign", ()=>{ navBarControl.Expand(nbgHole1); hole1Control.txtHoleV_Design.Focus(); }},

                {"Hole2Position", () => { navBarControl.Expand(nbgHole2); hole2Control.txtHolex.Focus(); }},
                {"Hole2Height", () => { navBarControl.Expand(nbgHole2); if (ViewModel.Hole2.IsHoleCircular) hole2Control.txtDiameter.Focus(); else hole2Control.txtHolehh.Focus(); }},
                {"Hole2Length", () => { navBarControl.Expand(nbgHole2); if (ViewModel.Hole2.IsHoleCircular) hole2Control.txtDiameter.Focus(); else hole2Control.txtHolelB.Focus(); }},
                {"Hole2ShearDesign", () => { navBarControl.Expand(nbgHole2); hole2Control.txtHoleV_Design.Focus(); }},

                {"Hole3Position", () => { navBarControl.Expand(nbgHole3); hole3Control.txtHolex.Focus(); }},
                {"Hole3Height", () => { navBarControl.Expand(nbgHole3); if (ViewModel.Hole3.IsHoleCircular) hole3Control.txtDiameter.Focus(); else hole3Control.txtHolehh.Focus(); }},
                {"Hole3Length", () => { navBarControl.Expand(nbgHole3); if (ViewModel.Hole3.IsHoleCircular) hole3Control.txtDiameter.Focus(); else hole3Control.txtHolelB.Focus(); }},
                {"Hole3ShearDesign", () => { navBarControl.Expand(nbgHole3); hole3Control.txtHoleV_Design.Focus(); } },
                 
                {"BeamCLT", () => { navBarControl.Expand(nbgSettings); txtBeamSpan.Focus(); }},
                {"CustomLengthScrewsMinLength", () => { navBarControl.Expand(nbgSettings); customLengthScrewsControl.l6l.Focus(); }},
                {"CustomLengthScrewsMaxLength", () => { navBarControl.Expand(nbgSettings); customLengthScrewsControl.lU.Focus(); }},
                {"CustomLengthScrewsLengthIncrement", () => { navBarControl.Expand(nbgSettings); customLengthScrewsControl.l1.Focus(); }}
            };
            
            // The control receives exactly this dictionary's keys as the property names it may
            // treat as clickable.
            errorInfoControl.SetClickablePropertyNames(selectPropertyControl.Keys.ToList());
            errorInfoControl.ErrorClicked += errorInfoControl_ErrorInfoClicked;
        }

        /// <summary>
        /// Errors with a null or empty property name, or a name missing from the map, are ignored.
        /// </summary>
        void errorInfoControl_ErrorInfoClicked(object sender, ErrorInfoControl.ErrorClickedEventArgs e)
        {
            if (!string.IsNullOrEmpty(e.Result.PropertyName) && selectPropertyControl.ContainsKey(e.Result.PropertyName))
                selectPropertyControl[e.Result.PropertyName]();
        }

	}
}
