/*
 * Code-behind for a WPF control that edits and designs an assembly. A navigation bar holds the
 * General, Members, Loads, Settings and Results groups, and a drawing view can be switched between
 * four camera presets by clicking bordered thumbnails. The view model, taken from DataContext,
 * does the design work. It raises notifications that this control answers by opening the Results
 * group and sizing it to the window, by showing the information popup, or by toggling the wait
 * cursor. Clicking a listed validation error opens the group that holds the offending input and
 * focuses its editor, through a name-to-action map built in the constructor.
 */
using DevExpress.Xpf.Grid;
using TellaRa.Common.Draw;
using SOLLAVO.DrawElements;
using TPRModel = SOLLAVO.Controls.TensionPerpReinforcementControlModel;
using TellaRa.Common.Localization;
using TellaRa.Common.Windows;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Media3D;

namespace SOLLAVO.Controls
{
  /// <summary>
  /// Interaction logic for TensionPerpReinforcementControl.xaml
  /// </summary>
  public partial class TensionPerpReinforcementControl : AssemblyControl
  {
    /// <summary>
    /// Lower bound for the height used by Resize; any nonzero height below it is raised to it
    /// before offsets are subtracted.
    /// </summary>
    private const double minResultsHeight = 537;
    /// <summary>
    /// The thumbnail Border whose camera preset is shown; the mouse handlers keep its brush black,
    /// and SetView reads it to choose the preset.
    /// </summary>
    private Border activeView;
    /// <summary>
    /// Maps a model property name to an action that opens the group holding its editor and focuses
    /// it; filled by InitPropertyControls.
    /// </summary>
    private Dictionary<string, Action> selectPropertyControl;

    /// <summary>
    /// 
    /// </summary>
    public TensionPerpReinforcementControl()
    {
      InitializeComponent();
      // Everything below is skipped in the designer, because the handlers and localization need a
      // running application and a real view model.
      if (!DesignerProperties.GetIsInDesignMode(this))
      {
        WindowLocalizer.Localize(this);
        
        Loaded += TensionPerpReinforcementControl_Loaded;
        SizeChanged += TensionPerpReinforcementControl_SizeChanged;
        DataContextChanged += TensionPerpReinforcementControl_DataContextChanged;

        // start with general and members

        navBarControl.SelectedGroup = nbgGeneral;
        // Only the last assignment stays selected, so Members is the group shown at start.
        navBarControl.SelectedGroup = nbgMembers;
        nbgResults.IsExpanded = true;

        view.LoadsClicked += view_LoadsClicked;

        // set initial view
        activeView = b3DView;
        // Must follow the activeView assignment, since SetView picks the preset from it.
        SetView();

        // Runs after InitializeComponent so the named editors captured by the lambdas already
        // exist.
        InitPropertyControls();
      }
    }

    /// <summary>
    /// Explicit cast: null when DataContext is null, and an InvalidCastException for any other
    /// type; Loaded uses it without a null check.
    /// </summary>
    private TensionPerpReinforcementControlModel ViewModel { get { return (TensionPerpReinforcementControlModel) DataContext; } }

    private void TensionPerpReinforcementControl_Loaded(object sender, RoutedEventArgs e)
    {

      // A model that is already designed opens straight onto its results, with the same steps as
      // OnResultsChangedNotification.
      if (ViewModel.IsDesigned)
      {
        // expand results page without animation
        navBarControl.View.AnimateGroupExpansion = false;
        navBarControl.SelectedGroup = nbgResults;
        Resize();
        navBarControl.View.AnimateGroupExpansion = true;
      }

      // show popup information panel when there are global validation results
      if (ViewModel.ValidationResults.Count(v => v.Global) > 0)
      {
        PopupInformationPanel();
      }

      ViewModel.Changing = false;

    }

    /// <summary>
    /// Called through the model's ResultsChangedNotification subscription made in the
    /// DataContextChanged handler.
    /// </summary>
    public void OnResultsChangedNotification(EventArgs e)
    {
      // expand results page without animation
      navBarControl.View.AnimateGroupExpansion = false;
      navBarControl.SelectedGroup = nbgResults;
      Resize();
      navBarControl.View.AnimateGroupExpansion = true;

      // show popup information panel when there are global validation results
      if (ViewModel.ValidationResults.Count(v => v.Global) > 0)
      {
        PopupInformationPanel();
      }
    }

    /// <summary>
    /// Called when the model reports validation errors on a design request; it only shows the popup
    /// and does not switch groups.
    /// </summary>
    public void OnValidationErrorsOnDesignRequest(EventArgs e)
    {
      PopupInformationPanel();
    }

    private void TensionPerpReinforcementControl_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
    {
      // The model asks the view to show the results after a design, and the errors on a design
      // of an invalid input.
      if (ViewModel == null)
        return;
      // These subscriptions are made on each DataContext change to a non-null model.
      ViewModel.ResultsChangedNotification.Raised += (s, a) => OnResultsChangedNotification(a);
      ViewModel.ValidationErrorsOnDesignNotification.Raised += (s, a) => OnValidationErrorsOnDesignRequest(a);
      ViewModel.WaitRequest.WaitRaised += (s, a) => Cursor = Cursors.Wait;
      // Setting Cursor to null clears the local value, so the cursor inherited from parent
      // elements applies again.
      ViewModel.WaitRequest.ResumeRaised += (s, a) => Cursor = null;
    }

    private void TensionPerpReinforcementControl_SizeChanged(object sender, SizeChangedEventArgs e)
    {
      Resize();
    }

    /// <summary>
    /// Resizes the frame relative to the window height.
    /// </summary>
    private void Resize(double desiredHeight)
    {
      const double resultsOffset = 227;
      const double resultsHeaderHeight = 26;
      // Zero is passed through as zero, and other values are clamped up to minResultsHeight before
      // the offset is removed. For example, 800 gives 573 and a grid of 547, 400 is raised to 537
      // and gives 310 and 284, and 0 gives -227, which the next line clamps to 0.
      var resultsContentHeight = (desiredHeight == 0 ? 0 : (desiredHeight < minResultsHeight ? minResultsHeight : desiredHeight)) - resultsOffset;
      resultsContentHeight = resultsContentHeight >= 0 ? resultsContentHeight : 0;

      // size results content
      ((Grid)nbgResults.Content).Height = resultsContentHeight;

      // The header height is also taken off for the grid inside the content, again clamped at
      // zero.
      var containerHeight = resultsContentHeight - resultsHeaderHeight;
      containerHeight = containerHeight >= 0 ? containerHeight : 0;

      gcResults.Height = containerHeight;
    }

    private void Resize()
    {
      // Sizes at once from the current height, then queues two later passes on the dispatcher.
      Resize(ActualHeight);

      Dispatcher.BeginInvoke(
        (Action)(() =>
        {
          // At Background priority, after pending layout, a control at least minResultsHeight tall
          // first collapses the results content to zero height. The Render-priority call queued
          // next then sizes it again from the ActualHeight measured with the content collapsed.
          if (ActualHeight >= minResultsHeight) Resize(0);
          // ActualHeight is read when this call runs, after layout has processed the zero pass.
          Dispatcher.BeginInvoke((Action)(() => Resize(ActualHeight)), System.Windows.Threading.DispatcherPriority.Render);
        }), System.Windows.Threading.DispatcherPriority.Background);
    }

    private void nbgResults_Click(object sender, EventArgs e)
    {
      // Focus moves off the current editor before Design is queued, so its pending input is
      // handled ahead of the design.
      MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
      // execute on gui update, after datawibindings validations have been processed 
      Dispatcher.BeginInvoke((Action)(() => this.ViewModel.Design()), System.Windows.Threading.DispatcherPriority.Background);
    }

    /// <summary>
    /// Unlike the Results group click, this does not move focus first.
    /// </summary>
    private void btDesign_Click(object sender, RoutedEventArgs e)
    {
      // execute on gui update, after datawibindings validations have been processed 
      Dispatcher.BeginInvoke((Action)(() => this.ViewModel.Design()), System.Windows.Threading.DispatcherPriority.Background);
    }

    /// <summary>
    /// Hover feedback: only inactive thumbnails change, so the active one keeps its black border
    /// when the mouse enters and leaves.
    /// </summary>
    private void Border_MouseEnter(object sender, MouseEventArgs e)
    {
      if (activeView != sender)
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
    /// Clicking the active thumbnail does nothing. Otherwise the old border is cleared, the new one
    /// becomes active and black, and the drawing switches preset.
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
    /// Each preset sets a view name, the same list of drawn properties, and a rotation pair, then
    /// fits the drawing with a 0.85 factor. If activeView matches none of the four borders, the
    /// view is left unchanged.
    /// </summary>
    private void SetView()
    {
      if (activeView == b3DView)
      {
        view.ViewName = ViewNames.CrossSection;
        view.ViewProperties = new ControlPropertyNameCollection(ViewNames.CrossSection, new List<string>
          {
            TPRDrawingControlModel.beamName,
            PropertyNames.Height,
            PropertyNames.Width,
            PropertyNames.Length,
            TPRDrawingControlModel.beamScrewRows,
            TPRDrawingControlModel.hangerName,
            TPRDrawingControlModel.sideMemberName,
            TPRDrawingControlModel.LineLoadName,
            TPRDrawingControlModel.leftPointLoadName,
            TPRDrawingControlModel.rightPointLoadName
          });
        view.FocusedElements = string.Empty;
        // The only oblique preset: tilted 15 degrees about X and 40 about Y. The front view uses
        // 0/0, the top plan 90 about X, and the side view 90 about Y.
        view.RotateX = 15;
        view.RotateY = 40;

        // The 3D preset calls the overload without focused elements, while the other presets pass
        // the empty FocusedElements string.
        view.Adjust(0.85);
      }
      else if (activeView == bFrontView)
      {
        // frontView
        view.ViewName = ViewNames.FrontElevation;
        view.ViewProperties = new ControlPropertyNameCollection(ViewNames.FrontElevation, new List<string>
          {
            TPRDrawingControlModel.beamName,
            PropertyNames.Height,
            PropertyNames.Width,
            PropertyNames.Length,
            TPRDrawingControlModel.beamScrewRows,
            TPRDrawingControlModel.hangerName,
            TPRDrawingControlModel.sideMemberName,
            TPRDrawingControlModel.LineLoadName,
            TPRDrawingControlModel.leftPointLoadName,
            TPRDrawingControlModel.rightPointLoadName
          });
        view.FocusedElements = string.Empty;
        view.RotateX = 0;
        view.RotateY = 0;

        view.Adjust(view.FocusedElements, 0.85);
      }

      else if (activeView == bTopView)
      {
        // topView
        view.ViewName = ViewNames.TopPlan;
        view.ViewProperties = new ControlPropertyNameCollection(ViewNames.TopPlan, new List<string>
          {
            TPRDrawingControlModel.beamName,
            PropertyNames.Height,
            PropertyNames.Width,
            PropertyNames.Length,
            TPRDrawingControlModel.beamScrewRows,
            TPRDrawingControlModel.hangerName,
            TPRDrawingControlModel.sideMemberName,
            TPRDrawingControlModel.LineLoadName,
            TPRDrawingControlModel.leftPointLoadName,
            TPRDrawingControlModel.rightPointLoadName
          });
        view.FocusedElements = string.Empty;
        view.RotateX = 90;
        view.RotateY = 0;

        view.Adjust(view.FocusedElements, 0.85);
      }

      else if (activeView == bSideView)
      {
        // rightView
        view.ViewName = ViewNames.RightSide;
        view.ViewProperties = new ControlPropertyNameCollection(ViewNames.RightSide, new List<string>
          {
            TPRDrawingControlModel.beamName,
            PropertyNames.Height,
            PropertyNames.Width,
            PropertyNames.Length,
            TPRDrawingControlModel.beamScrewRows,
            TPRDrawingControlModel.hangerName,
            TPRDrawingControlModel.sideMemberName,
            TPRDrawingControlModel.LineLoadName,
            TPRDrawingControlModel.leftPointLoadName,
            TPRDrawingControlModel.rightPointLoadName
          });
        view.FocusedElements = string.Empty;
        view.RotateX = 0;
        view.RotateY = 90;

        view.Adjust(view.FocusedElements, 0.85);
      }
    }

    /// <summary>
    /// Raised by the drawing view; opens the Loads group and focuses the first editor of whichever
    /// load input mode is visible.
    /// </summary>
    private void view_LoadsClicked(object sender, EventArgs e)
    {
      navBarControl.SelectedGroup = nbgLoads;

      // The first editor of the loads' input mode gets focus.
      if (loadsControl.designLoads.IsVisible)
      {
        loadsControl.designLoads.designLoadR.Focus();
      }
      else if (loadsControl.permVarLoads.IsVisible)
      {
        loadsControl.permVarLoads.MoveFocus(new TraversalRequest(FocusNavigationDirection.First));
      }
      else
      {
        // Fallback when neither of the other two load panels is visible.
        loadsControl.characteristicLoads.MoveFocus(new TraversalRequest(FocusNavigationDirection.First));
      }
    }

    private void InitPropertyControls()
    {
      // Beam and joist dimensions live in the Members group; all other mapped properties live in
      // Settings. Errors on properties not listed here cannot be clicked.
      selectPropertyControl = new Dictionary<string, Action>
        {
          { TPRModel.propWidthB, () => { navBarControl.SelectedGroup = nbgMembers;  beamControl.WidthTextEdit.Focus(); } },
          { TPRModel.propHeightB, () => { navBarControl.SelectedGroup = nbgMembers;  beamControl.HeightTextEdit.Focus(); } },
          { TPRModel.propWidthJ, () => { navBarControl.SelectedGroup = nbgMembers;  joistControl.WidthTextEdit.Focus(); } },
          { TPRModel.propHeightJ, () => { navBarControl.SelectedGroup = nbgMembers;  joistControl.HeightTextEdit.Focus(); } },
          { TPRModel.propHangerOuterHoleSpacing, () => { navBarControl.SelectedGroup = nbgSettings; txtHangerOuterHoleSpacing.Focus(); } },
          { TPRModel.propHangerTopHoleDistanceToBottom, () => { navBarControl.SelectedGroup = nbgSettings; txtHangerTopHoleDistanceToBottom.Focus(); } },
          { TPRModel.propSideMemberNbVerticalScrewRows, () => { navBarControl.SelectedGroup = nbgSettings; txtSideMemberNbVerticalScrewRows.Focus(); } },
          { TPRModel.propSideMemberNbHorizontalScrewRows, () => { navBarControl.SelectedGroup = nbgSettings; txtSideMemberNbHorizontalScrewRows.Focus(); } },
          { TPRModel.propSideMemberEdgeDistance, () => { navBarControl.SelectedGroup = nbgSettings; txtSideMemberEdgeDistance.Focus(); } },
          { TPRModel.propSideMemberEndDistanceTop, () => { navBarControl.SelectedGroup = nbgSettings; txtSideMemberEndDistanceTop.Focus(); } },
          { TPRModel.propSideMemberEndDistanceBottom, () => { navBarControl.SelectedGroup = nbgSettings; txtSideMemberEndDistanceBottom.Focus(); } },
          { TPRModel.propSideMemberOverlap, () => { navBarControl.SelectedGroup = nbgSettings; txtSideMemberOverlap.Focus(); } },
          { TPRModel.propXScrewNbHorizontalScrewRows, () => { navBarControl.SelectedGroup = nbgSettings; txtXScrewNbHorizontalScrewRows.Focus(); } },
          { TPRModel.propXScrewPairSpacing, () => { navBarControl.SelectedGroup = nbgSettings; txtXScrewPairSpacing.Focus(); } },
          { TPRModel.propXScrewCrossSpacing, () => { navBarControl.SelectedGroup = nbgSettings; txtXScrewCrossSpacing.Focus(); } },
        };

      // The error list is told which property names have a target, so it can make only those
      // entries clickable.
      errorInfoControl.SetClickablePropertyNames(selectPropertyControl.Keys.ToList());
      errorInfoControl.ErrorClicked += errorInfoControl_ErrorInfoClicked;
    }

    private void errorInfoControl_ErrorInfoClicked(object sender, ErrorInfoControl.ErrorClickedEventArgs e)
    {
      // Errors with a null or empty property name, or one missing from the map, are ignored
      // instead of throwing KeyNotFoundException.
      if (!string.IsNullOrEmpty(e.Result.PropertyName) && selectPropertyControl.ContainsKey(e.Result.PropertyName))
      {
        selectPropertyControl[e.Result.PropertyName]();
      }
    }
  }
}
