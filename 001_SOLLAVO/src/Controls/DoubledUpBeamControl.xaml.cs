/*
 * Code-behind for a WPF assembly editor for a doubled-up beam. It connects the view model's
 * notifications to the screen: after a design it opens the results group and resizes its grid, it
 * shows the information panel when there are global validation results, and it sets a wait cursor.
 * Clicking one of three border thumbnails switches the shared drawing to a preset view. Clicking
 * an error in the error list opens the members group and focuses the editor for that property.
 */
using System;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Linq;

using TellaRa.Common.Draw;
using TellaRa.Common.Windows;
using TellaRa.Common.Localization;
using System.Windows;
using System.Windows.Threading;
using System.Windows.Input;
using System.ComponentModel;
using SOLLAVO.Controls;
using System.Collections.Generic;
using System.Windows.Media;

namespace SOLLAVO.Controls
{
  public partial class DoubledUpBeamControl : AssemblyControl
  {
    /// <summary>
    /// The thumbnail border that is currently selected. Its brush stays black, and SetView compares
    /// it with b3DView, bFrontView and bSideView.
    /// </summary>
    private Border activeView;
    /// <summary>
    /// Maps a validation property name to an action that opens the members group and focuses one
    /// editor. It is filled by InitPropertyControls, and its keys become the clickable names in
    /// errorInfoControl.
    /// </summary>
    private Dictionary<string, Action> selectPropertyControl;

    public DoubledUpBeamControl()
    {
      InitializeComponent();

      // In the designer only InitializeComponent runs, so no handlers, view setup or error mapping
      // are attached there.
      if (!DesignerProperties.GetIsInDesignMode(this))
      {
        WindowLocalizer.Localize(this);

        Loaded += DoubledUpBeamControl_Loaded;
        SizeChanged += DoubledUpBeamControl_SizeChanged;
        DataContextChanged += DoubledUpBeamControl_DataContextChanged;

        navBarControl.ExpandOnlyOneGroup(nbgGeneral);
        navBarControl.CollapseAllButGroup(nbgMembers);

        nbgResults.Expand = true;

        view.LoadsClicked += view_LoadsClicked;
        view.PLClicked += view_PLClicked;

        // The isometric view is selected at start, and SetView applies its settings immediately.
        activeView = b3DView;
        SetView();

        InitPropertyControls();
      }
    }

    /// <summary>
    /// Casts DataContext, so this is null until a context is set; the Loaded handler and the click
    /// handlers read it without checking.
    /// </summary>
    private DoubledUpBeamControlModel ViewModel
    {
      get { return (DoubledUpBeamControlModel)DataContext; }
    }

    #region Event Handlers

    private void DoubledUpBeamControl_Loaded(object sender, RoutedEventArgs e)
    {
      // Animation is turned off around the collapse and turned back on afterwards, so the results
      // group opens without the animated expansion before Resize runs.
      if (ViewModel.IsDesigned)
      {
        navBarControl.View.AnimateGroupExpansion = false;
        navBarControl.CollapseAllButGroup(nbgResults);
        Resize();
        navBarControl.View.AnimateGroupExpansion = true;
      }
      if (ViewModel.ValidationResults.Count(x => x.Global) > 0)
      {
        PopupInformationPanel();
      }
      // Changing is cleared only after the load handling above has finished.
      ViewModel.Changing = false;
    }

    private void DoubledUpBeamControl_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
    {
      // The model asks the view to show the results after a design, and the errors on a design
      // of an invalid input.
      if (ViewModel == null)
        return;
      ViewModel.ResultsChangedNotification.Raised += (s, a) => OnResultsChangedNotification(a);
      ViewModel.ValidationErrorsOnDesignNotification.Raised += (s, a) => OnValidationErrorsOnDesignRequest(a);
      ViewModel.WaitRequest.WaitRaised += (s, a) => Cursor = Cursors.Wait;
      ViewModel.WaitRequest.ResumeRaised += (s, a) => Cursor = null;
    }

    private void DoubledUpBeamControl_SizeChanged(object sender, SizeChangedEventArgs e)
    {
      Resize();
    }

    /// <summary>
    /// Floor for the results height whenever a nonzero height is requested.
    /// </summary>
    private const double minResultsHeight = 537;

    private void Resize(double desiredHeight)
    {
      //Resize the results datagrid
      double gridHeight = desiredHeight == 0 ? 0 : desiredHeight < minResultsHeight ? minResultsHeight : desiredHeight;

      // For a request of 400: 537 - 246 gives a group height of 291, then 291 - 26 gives a grid
      // height of 265. Results below zero are clamped to 0 at each step.
      double groupHeight = gridHeight - 246;
      groupHeight = groupHeight >= 0 ? groupHeight : 0;
      ((Grid)nbgResults.Content).Height = groupHeight;

      double gridIsActualHeight = groupHeight - 26;
      gridIsActualHeight = gridIsActualHeight >= 0 ? gridIsActualHeight : 0;
      gcResults.Height = gridIsActualHeight;
    }

    /// <summary>
    /// Resizes three times: at once with the current ActualHeight, then in a Background callback a
    /// zero pass (only when the control is at least 537 high), then in a nested Render-priority
    /// callback with ActualHeight again.
    /// </summary>
    private void Resize()
    {
      //The grid height needs to be calculation twice because
      //the first calculation is off    
      Resize(ActualHeight);
      Dispatcher.BeginInvoke((Action)delegate()
      {
        if (ActualHeight >= minResultsHeight)
        {
          // Sets both heights to 0 before layout runs again, so the next pass does not start from
          // the previous grid height.
          Resize(0);
        }

        // ActualHeight is read when the Render-priority pass runs, after layout has processed
        // the zero pass. That pass then applies the current value.
        Dispatcher.BeginInvoke((Action)delegate() { Resize(ActualHeight); }, DispatcherPriority.Render);
      }, DispatcherPriority.Background);
    }

    public void OnResultsChangedNotification(EventArgs e)
    {
      navBarControl.View.AnimateGroupExpansion = false;
      navBarControl.CollapseAllButGroup(nbgResults);
      Resize();
      navBarControl.View.AnimateGroupExpansion = true;

      // The same global-result check as in Loaded, applied after each new result.
      if (ViewModel.ValidationResults.Count(x => x.Global) > 0)
      {
        PopupInformationPanel();
      }
    }

    public void OnValidationErrorsOnDesignRequest(EventArgs e)
    {
      PopupInformationPanel();
    }

    private void nbgResults_Click(object sender, EventArgs e)
    {
      // Focus leaves the current element before the design is queued, and Design runs later at
      // Background priority rather than inside the click.
      MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
      this.Dispatcher.BeginInvoke((Action)delegate() { ViewModel.Design(); }, DispatcherPriority.Background);
    }

    private void btDesign_Click(object sender, RoutedEventArgs e)
    {
      this.Dispatcher.BeginInvoke((Action)delegate() { ViewModel.Design(); }, DispatcherPriority.Background);
    }

    private void Border_MouseEnter(object sender, MouseEventArgs e)
    {
      // Hover highlighting skips the active border, so its black selection brush is never cleared
      // on mouse leave.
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

    private void Border_MouseUp(object sender, MouseButtonEventArgs e)
    {
      // Clicking the active border does nothing. Otherwise the old border loses its brush before
      // the new one is marked, and then the view is updated.
      if (activeView != sender)
      {
        activeView.BorderBrush = Brushes.Transparent;
        activeView = (Border)sender;
        activeView.BorderBrush = Brushes.Black;

        SetView();
      }
    }

    private void SetView()
    {
      // Each preset keeps the structure properties, clears the focused elements and sets both
      // rotations: the isometric view uses 15/40, the front view 0/90 and the side view 0/0. All
      // three scale by .85, but only the front and side views pass the focused elements to Adjust.
      if (activeView == b3DView)
      {
        view.ViewName = "Isometric";
        view.ViewProperties = (PropertyNameCollection)"Structure";
        view.FocusedElements = string.Empty;
        view.RotateX = 15;
        view.RotateY = 40;
        view.Adjust(.85);
      }
      else if (activeView == bFrontView)
      {
        view.ViewName = "Lateral Distortion";
        view.ViewProperties = (PropertyNameCollection)"Structure";
        view.FocusedElements = string.Empty;
        view.RotateX = 0;
        view.RotateY = 90;
        view.Adjust(view.FocusedElements, .85);
      }
      else if (activeView == bSideView)
      {
        view.ViewName = "Longitudinal Distortion";
        view.ViewProperties = (PropertyNameCollection)"Structure";
        view.FocusedElements = string.Empty;
        view.RotateX = 0;
        view.RotateY = 0;
        view.Adjust(view.FocusedElements, .85);
      }
    }

    /// <summary>
    /// The first editor of the loads' input mode gets focus.
    /// </summary>
    private void view_LoadsClicked(object sender, EventArgs e)
    {
      navBarControl.CollapseAllButGroup(nbgLoads);

      // Focus goes to the first visible load-input mode, checked in order: design loads, then
      // permanent/variable loads, otherwise characteristic loads.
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
        loadsControl.characteristicLoads.MoveFocus(new TraversalRequest(FocusNavigationDirection.First));
      }
    }

    /// <summary>
    /// The point load is the additional one: its switch gets focus.
    /// </summary>
    private void view_PLClicked(object sender, EventArgs e)
    {
      navBarControl.CollapseAllButGroup(nbgLoads);
      loadsControl.chkAddLoads.Focus();
    }
    #endregion
    #region Error information feedback
    private void InitPropertyControls()
    {
      // Every action, including the one for BearingLength, first collapses the navigation bar to
      // the members group, so the target editor is shown before it takes focus.
      selectPropertyControl = new Dictionary<string, Action>
      {
        { "Member1Width", () => { navBarControl.CollapseAllButGroup(nbgMembers); member1Control.WidthTextEdit.Focus(); } },
        { "Member1Height", () => { navBarControl.CollapseAllButGroup(nbgMembers); member1Control.HeightTextEdit.Focus(); } },
        { "Member2Width", () => { navBarControl.CollapseAllButGroup(nbgMembers); member2Control.WidthTextEdit.Focus(); } },
        { "Member2Height", () => { navBarControl.CollapseAllButGroup(nbgMembers); member2Control.HeightTextEdit.Focus(); } },
        { "Member3Width", () => { navBarControl.CollapseAllButGroup(nbgMembers); member3Control.WidthTextEdit.Focus(); } },
        { "Member3Height", () => { navBarControl.CollapseAllButGroup(nbgMembers); member3Control.HeightTextEdit.Focus(); } },

        { "BearingLength", () => { navBarControl.CollapseAllButGroup(nbgMembers); bearingControl.LengthTextEdit.Focus(); } }
      };

      errorInfoControl.SetClickablePropertyNames(selectPropertyControl.Keys.ToList());
      errorInfoControl.ErrorClicked += errorInfoControl_ErrorInfoClicked;
    }

    void errorInfoControl_ErrorInfoClicked(object sender, ErrorInfoControl.ErrorClickedEventArgs e)
    {
      // An error with an empty name, or a name that is not in the map, is ignored.
      if (!string.IsNullOrEmpty(e.Result.PropertyName) && selectPropertyControl.ContainsKey(e.Result.PropertyName))
      {
        selectPropertyControl[e.Result.PropertyName].Invoke();
      }
    } 
    #endregion
  }
}
