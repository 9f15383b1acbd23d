/*
 * Code-behind for the roof insulation fixing editor: it connects each
 * RoofInsulationFixingControlModel set as DataContext to the view, draws the model's
 * RoofInsulationFixing as a picture, and runs keyboard and error-list navigation. The model raises
 * requests, and the view answers them with a redraw, a wait cursor, message boxes and modal
 * dialogs, calling back into the model only on the right answer. Drawing builds a 3D support
 * element, places it in one of three ViewV projections over a SharedMemory and converts the result
 * to a WPF bitmap. Navigation collects the editors inside the NavBar groups into one ordered list
 * on first use, moves focus through it, and keeps exactly one group expanded around the focused
 * editor.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Interactivity;
using System.Windows.Media;
using System.Windows.Media.Imaging;

using DevExpress.Xpf.Grid;
using DevExpress.Xpf.NavBar;

using TellaRa.Common.Windows;
using TellaRa.Common.Windows.InteractionRequest;
using TellaRa.Common.Draw.Core;
using TellaRa.iProSuite.LoadWizards;

using SOLLAVO.Data;
using SOLLAVO.Windows;

namespace SOLLAVO.Controls
{
    /// <summary>
    /// Interaction logic for RoofInsulationFixing
    /// </summary>
    public sealed partial class RoofInsulationFixingControl : AssemblyControl, IDisposable
    {
        /// <summary>
        /// Scale shared by every drawing: it is passed to RIFsizeSpacingto3D and lifts the support
        /// to z = 50 * 0.2 = 10.0.
        /// </summary>
        static double nDrawScale = 0.2;

        /// <summary>
        /// Tab order for keyboard navigation. It is built by GetFocus on the first navigation and
        /// reused afterwards, so its order is NavBar group order, then grid child order.
        /// </summary>
        List<FrameworkElement> _controls;
        /// <summary>
        /// Maps error property names to focus actions. Its keys are also handed to the ErrorControl
        /// as the only clickable names.
        /// </summary>
        Dictionary<string, Action> _actions;

        public RoofInsulationFixingControl()
        {
            // Must run first, because InitializeErrorInfoControlFocus uses the ErrorControl
            // created from XAML.
            InitializeComponent();
            InitializeErrorInfoControlFocus();
            // Each new model is drawn, and its requests are answered by this view: the drawing,
            // the wait cursor, the name and confirmation dialogs and the load wizards.
            DataContextChanged += AssemblyControl_InteractionRequested;
            DataContextChanged += (sender, e) =>
            {
                // Only a RoofInsulationFixingControlModel is wired up; a null or other DataContext
                // is skipped here.
                RoofInsulationFixingControlModel model = e.NewValue as RoofInsulationFixingControlModel;
                if (model != null)
                {
                    // The request's Context must be a RoofInsulationFixing, because
                    // UpdateDrawing(EventArgs) casts it.
                    model.UpdateDrawingRequest.Raised += (s, args) => UpdateDrawing(args);
                    model.WaitRequest.WaitRaised += (s, args) => Cursor = Cursors.Wait;
                    model.WaitRequest.ResumeRaised += (s, args) => Cursor = null;
                    model.ReplaceConfirmationRequest.Raised += ReplaceConfirmationRequest_Raised;
                    // Both name requests use AskForNameWindow bound to the request's context, and
                    // ShowDialog runs the model's callback only after OK.
                    model.CounterBattenNameRequest.Raised += (s, args) => ShowDialog(new AskForNameWindow { DataContext = args.Context }, args);
                    model.RafterNameRequest.Raised += (s, args) => ShowDialog(new AskForNameWindow { DataContext = args.Context }, args);
                    model.DeadWizardRequest.Raised += (s, args) => ShowDialog(new DeadLoadWizardWindow { DataContext = args.Context }, args);
                    // Every wind and snow wizard request, for each country, goes to one handler,
                    // which expects a LoadWizardWindowModel as context.
                    model.EC5GermanyWindWizardRequest.Raised += LoadWizardRequest_Raised;
                    model.EC5GermanySnowWizardRequest.Raised += LoadWizardRequest_Raised;
                    model.EC5FranceWindWizardRequest.Raised += LoadWizardRequest_Raised;
                    model.EC5FranceSnowWizardRequest.Raised += LoadWizardRequest_Raised;
                    model.EC5AustriaWindWizardRequest.Raised += LoadWizardRequest_Raised;
                    model.EC5AustriaSnowWizardRequest.Raised += LoadWizardRequest_Raised;
                    model.EC5ItalyWindWizardRequest.Raised += LoadWizardRequest_Raised;
                    model.EC5ItalySnowWizardRequest.Raised += LoadWizardRequest_Raised;
                    model.EC5CzechRepublicSnowWizardRequest.Raised += LoadWizardRequest_Raised;
                }
            };
        }

        /// <summary>
        /// The model's request is answered only when the dialog is closed with OK.
        /// </summary>
        private void ShowDialog(System.Windows.Window window, InteractionRequestedEventArgs e)
        {
            // Makes the window holding this control the modal owner. GetWindow gives null when the
            // control is not hosted in a window.
            window.Owner = System.Windows.Window.GetWindow(this);
            if (window.ShowDialog() == true)
                e.Callback();
        }

        private void LoadWizardRequest_Raised(object sender, InteractionRequestedEventArgs e)
        {
            // The cast throws if the request context is not a LoadWizardWindowModel.
            ShowDialog(new LoadWizardWindow((LoadWizardWindowModel)e.Context), e);
        }

        private void ReplaceConfirmationRequest_Raised(object sender, InteractionRequestedEventArgs e)
        {
            ShowMessageBoxContext context = (ShowMessageBoxContext)e.Context;
            // The callback runs only when the chosen button matches context.CallbackResult. For
            // example, with CallbackResult Yes, picking No does nothing.
            if (DevExpress.Xpf.Core.DXMessageBox.Show(System.Windows.Window.GetWindow(this), context.Text, context.Caption, context.Button, context.Icon, context.DefaultResult) == context.CallbackResult)
                e.Callback();
        }

        /// <summary>
        /// The model's Drawing changes with every input and result the picture shows.
        /// </summary>
        public override void OnViewModelPropertyChanged(string propertyName)
        {
            // Changes to any other model property leave the picture as it is.
            if (propertyName == "Drawing")
                UpdateDrawing(RoofInsulationFixing);
        }

        #region Disposable Pattern
        /// <summary>
        /// Walks the visual tree depth first and clears the Interactivity triggers and behaviors on
        /// each element. Elements outside the visual tree are not visited.
        /// </summary>
        void RecursiveRemoveEventHandler(DependencyObject obj)
        {
            Interaction.GetTriggers(obj).Clear();
            Interaction.GetBehaviors(obj).Clear();
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(obj); i++)
            {
                DependencyObject child = VisualTreeHelper.GetChild(obj, i);
                RecursiveRemoveEventHandler(child);
            }
        }

        public void Dispose()
        {
            // Clears the handlers first, then disposes the model. Setting DataContext to null
            // raises DataContextChanged again, so the model lambda skips it and the redraw sees a
            // null fixing. The cast throws if no model is set when Dispose is called.
            RecursiveRemoveEventHandler(this);
            ((RoofInsulationFixingControlModel)DataContext).Dispose();
            DataContext = null;
        }
        #endregion Disposable Pattern

        #region Properties
        public RoofInsulationFixing RoofInsulationFixing
        {
            get
            {
                // Gives null without a DataContext. The cast throws if DataContext is some other
                // type.
                return this.DataContext != null ? ((RoofInsulationFixingControlModel)this.DataContext).RoofInsulationFixing : null;
            }
        }
        #endregion Properties

        #region Drawing
        private void AssemblyControl_InteractionRequested(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Runs on every DataContextChanged and reads the fixing through the property, which by
            // then reflects the new DataContext.
            UpdateDrawing(RoofInsulationFixing);
        }

        public void UpdateDrawing(EventArgs e)
        {
            // The cast is outside UpdateDrawing's try block, so event args of another type, or a
            // context that is not a RoofInsulationFixing, throw to the caller.
            UpdateDrawing((RoofInsulationFixing)((TellaRa.Common.Windows.InteractionRequest.InteractionRequestedEventArgs)e).Context);
        }

        static Element DrawElement(RoofInsulationFixing nCurrentRoofInsulationFixing)
        {
            // A null fixing gives a null element. Otherwise the support starts with zero size and
            // a default angle, and RIFsizeSpacingto3D supplies its dimensions at the shared scale.
            Element nElement = null;

            if (nCurrentRoofInsulationFixing != null)
            {
                nElement = new Structures3D.RIFSupport(new PointV(0.0, 0.0, 50.0 * nDrawScale), new SizeV(0.0), new AngleV());
                ((Structures3D.RIFSupport)nElement).RIFsizeSpacingto3D(nCurrentRoofInsulationFixing, nDrawScale);
            }

            return nElement;
        }

        public static System.Drawing.Image DrawRoofInsulationFixing(RoofInsulationFixing nCurrentRoofInsulationFixing, string viewName)
        {
            // "top" picks the XY view and "front" the XZ view; any other name gets the perspective
            // view. For example, UpdateDrawing passes "Ful3d", which falls through to the
            // perspective view.
            System.Drawing.Image nImage = null;

            if (nCurrentRoofInsulationFixing != null)
            {
                // All three views share one SharedMemory, but only the selected view computes its
                // size and origin and draws.
                SharedMemory nSharedMemory = new SharedMemory();

                ViewV nView1 = new ViewV(nSharedMemory, new AxesV(AxisSchemas.PerspectiveRightTopBackZDirectNegativeY, AxisDirections.Positive, AxisDirections.Positive, AxisDirections.Negative));
                ViewV nView2 = new ViewV(nSharedMemory, new AxesV(AxisSchemas.XZDirectYPositiveZPositive, AxisDirections.Positive, AxisDirections.Positive, AxisDirections.Negative));
                ViewV nView3 = new ViewV(nSharedMemory, new AxesV(AxisSchemas.XYDirectZPositiveYNegative, AxisDirections.Positive, AxisDirections.Negative, AxisDirections.None));

                ViewV nCurrentView = viewName == "top" ? nView3 : (viewName == "front" ? nView2 : nView1);

                // The same 75 margin goes into both the size and origin calculations, so the
                // element is framed with room around it.
                double nMaxSizeMargin = 75.0;

                // Hides the reference element and grid, so that only the structure is drawn.
                nCurrentView.RefElement.Display = false;
                nCurrentView.GridDisplay = false;
                Structures3D.RIFSupport nElement = (Structures3D.RIFSupport)(object)DrawElement(nCurrentRoofInsulationFixing);
                // Size and origin are computed from the element itself before it is added. The
                // memory is then cleared, so it holds just this element.
                nCurrentView.MaxSize = nCurrentView.MaximumSize(nElement, nMaxSizeMargin);
                nCurrentView.Origin = nCurrentView.StandardOrigin(nElement, nMaxSizeMargin);
                nSharedMemory.Clear();
                nSharedMemory.Add(nElement);

                nImage = nCurrentView.DrawImage();
            }
            else
            {
                nImage = null;
            }

            return nImage;
        }

        void UpdateDrawing(RoofInsulationFixing nCurrentRoofInsulationFixing)
        {
            try
            {
                // The System.Drawing image is disposed once it has been converted. Any exception
                // while drawing, casting to Bitmap or converting is swallowed, and Image.Source
                // then keeps its previous picture because the assignment comes last.
                using (System.Drawing.Image nImage = DrawRoofInsulationFixing(nCurrentRoofInsulationFixing, "Ful3d"))
                {
                    BitmapSource bitmapsource = ((System.Drawing.Bitmap)nImage).ToBitmapSource();
                    this.Image.Source = bitmapsource;
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion Drawing

        #region Navigation
        List<FrameworkElement> GetFocus(NavBarControl nNavBarControl)
        {
            // Collects only the direct children of groups whose Content is a Grid, and only text
            // boxes, editors, buttons, combo boxes and grid controls. Editors nested in panels
            // inside those grids are not collected.
            List<FrameworkElement> nControls = new List<FrameworkElement>();

            foreach (NavBarGroup nNavBarGroup in nNavBarControl.Groups)
            {
                object nObject = nNavBarGroup.Content;
                if (nObject is Grid)
                {
                    foreach (UIElement nUIElement in (nObject as Grid).Children)
                    {
                        if (nUIElement is TextBox || nUIElement is TextEdit || nUIElement is ButtonBase || nUIElement is ComboBox || nUIElement is DevExpress.Xpf.Grid.GridControl)
                        {
                            nControls.Add(nUIElement as FrameworkElement);
                        }
                    }
                }
            }

            return nControls;
        }

        NavBarGroup GetNavBarGroupForControl(FrameworkElement nControl)
        {
            // Climbs the Parent chain to the first Grid and returns the group whose Content is
            // that Grid. If that first Grid is not a group's content, the result is null and the
            // search stops there.
            NavBarGroup nNavBarGroup = null;

            if (nControl != null)
            {
                if (nControl is Grid)
                {
                    foreach (NavBarGroup nNavBar in this.Navi.Groups)
                    {
                        if (nNavBar.Content == nControl)
                        {
                            nNavBarGroup = nNavBar;
                            break;
                        }
                    }
                }
                else
                {
                    return GetNavBarGroupForControl(nControl.Parent as FrameworkElement);
                }
            }

            return nNavBarGroup;
        }

        FrameworkElement GetNextControlCurrent(FrameworkElement nControl, bool next)
        {
            FrameworkElement nNextControl = null;
            
            // Builds the list on the first call only, so controls added to the groups later are
            // never navigated.
            if (_controls == null)
            {
                _controls = GetFocus(this.Navi);
            }

            if (_controls != null)
            {
                // A control that is not in the list gives index -1 and so no target. Hidden or
                // disabled entries are skipped. For example, with [A,B,C,D], moving forward from B
                // with C disabled returns D, and moving forward from D returns null.
                int nControlIndex = _controls.IndexOf(nControl);
                if (nControlIndex >= 0)
                {
                    if (next)
                    {
                        nControlIndex++;
                        while (nControlIndex < _controls.Count && nNextControl == null)
                        {
                            if (_controls[nControlIndex].Visibility == Visibility.Visible && _controls[nControlIndex].IsEnabled == true)
                            {
                                nNextControl = _controls[nControlIndex];
                            }
                            nControlIndex++;
                        }
                    }
                    else
                    {
                        nControlIndex--;
                        while (nControlIndex > -1 && nNextControl == null)
                        {
                            if (_controls[nControlIndex].Visibility == Visibility.Visible && _controls[nControlIndex].IsEnabled == true)
                            {
                                nNextControl = _controls[nControlIndex];
                            }
                            nControlIndex--;
                        }
                    }
                }
            }

            return nNextControl;
        }

        bool NextControl(FrameworkElement nControl, bool next)
        {
            // Returns whether focus moved. Control_KeyDown uses that result for Handled, so at
            // either end of the list the key keeps its default behavior.
            FrameworkElement nNextControl = GetNextControlCurrent(nControl, next);
            if (nNextControl != null)
            {
                NavBarGroup nNavBarGroup = GetNavBarGroupForControl(nNextControl);
                if (nNavBarGroup != null)
                {
                    // The group containing the target is expanded, and all others collapsed,
                    // before Focus is called, so the editor is shown when it receives focus.
                    ExpandContent(nNavBarGroup);
                }
                nNextControl.Focus();
            }

            return nNextControl != null;
        }

        void Control_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Tab || e.Key == Key.Return)
            {
                // Tab or Return alone moves forward and with Shift moves backward. Other modifier
                // combinations pass through untouched.
                if (Keyboard.Modifiers == ModifierKeys.None)
                {
                    e.Handled = NextControl(sender as FrameworkElement, true);
                }
                else if (Keyboard.Modifiers == ModifierKeys.Shift)
                {
                    e.Handled = NextControl(sender as FrameworkElement, false);
                }
            }
        }

        private void Focus_RoofInsulationFixing_General_StainlessSteelTapeLength(object sender, RoutedEventArgs e)
        {
            // When this field is disabled, focus passes back to the previous enabled control in
            // the list.
            if (!this.TextEdit_RI_StainlessSteelTapeLength.IsEnabled)
            {
                NextControl(this.TextEdit_RI_StainlessSteelTapeLength, false);
            }
        }

        private void Focus_RoofInsulationFixing_Travel_BondingSurfaceArea(object sender, RoutedEventArgs e)
        {
            // When this field is disabled, focus passes forward to the next enabled control.
            if (!this.TextEdit_RI_BondingSurfaceArea.IsEnabled)
            {
                NextControl(this.TextEdit_RI_BondingSurfaceArea, true);
            }
        }

        void ExpandContent(NavBarGroup nNavBarGroup)
        {
            // Works like an accordion: only the given group stays expanded. Passing null collapses
            // every group.
            foreach (NavBarGroup nNavBarGrouptest in this.Navi.Groups)
            {
                nNavBarGrouptest.IsExpanded = nNavBarGrouptest == nNavBarGroup;
            }
        }

        private void Focus_RoofInsulationFixing_General_RoofType(object sender, EventArgs e)
        {
            ExpandContent(NavBarGroup_RI_General);
        }

        private void Focus_RoofInsulationFixing_Contractor_ProjectAddress(object sender, EventArgs e)
        {
            ExpandContent(NavBarGroup_Contractor);
        }

        private void Focus_RoofInsulationFixing_Design_FixingScheme(object sender, EventArgs e)
        {
            ExpandContent(NavBarGroup_Design);
        }

        private void Focus_RoofInsulationFixing_Object_Object(object sender, EventArgs e)
        {
            ExpandContent(NavBarGroup_Object);
        }

        private void Focus_RoofInsulationFixing_iProXpressWS_Username(object sender, EventArgs e)
        {
            ExpandContent(NavBarGroup_ProposedFixing);
        }

        private void Focus_RoofInsulationFixing_BuildUp(object sender, EventArgs e)
        {
            ExpandContent(NavBarGroup_RI_BuildUp);
        }

        private void Focus_RoofInsulationFixing_Grid(object sender, EventArgs e)
        {
            // Focus is moved on before the Result group is expanded.
            this.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
            ExpandContent(NavBarGroup_Result);
        }

        private void Iip_CustomUnboundColumnData(object sender, GridColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "iip" && e.IsGetData)
            {
                // ItemsSource must be an ObservableCollection of RIFResult. ListSourceRowIndex
                // indexes that source collection, not the sorted or filtered view.
                SOLLAVO.Data.RIFResult result = ((System.Collections.ObjectModel.ObservableCollection<SOLLAVO.Data.RIFResult>)((DevExpress.Xpf.Grid.GridControl)e.Source).ItemsSource)[e.ListSourceRowIndex];

                BitmapImage nBitmapImage = null;
                // A passing result shows the iPro icon, a warning the yellow icon, and every other
                // result the red one. A new BitmapImage is created on each request.
                if (result.DesignResult == iProXpress.Data.DesignResult.Pass)
                {
                    nBitmapImage = new BitmapImage(new Uri("pack://application:,,,/Images/iProIcon.png", UriKind.Absolute));
                }
                else if (result.DesignResult == iProXpress.Data.DesignResult.Warning)
                {
                    nBitmapImage = new BitmapImage(new Uri("pack://application:,,,/Images/SNBYellow.png", UriKind.Absolute));
                }
                else
                {
                    nBitmapImage = new BitmapImage(new Uri("pack://application:,,,/Images/SNBRed.png", UriKind.Absolute));
                }

                e.Value = nBitmapImage;
            }
        }

        private void MasterItems_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            // A null new item, such as after the selection is cleared, changes nothing. Otherwise
            // the Result group is expanded only if it is collapsed, and the information panel is
            // then shown.
            if (e.NewItem != null)
            {
                if (this.NavBarGroup_Result.IsExpanded == false)
                {
                    ExpandContent(NavBarGroup_Result);
                }
                PopupInformationPanel();
            }
        }

        void InitializeErrorInfoControlFocus()
        {
            // Each key is a property name reported by the error control. Each action expands one
            // group and focuses one editor; the link is by key, not by matching names.
            _actions = new Dictionary<string, Action>
            {
                {"RoofPitch", FocusError_General_Value1},
                {"BuildingWidth", FocusError_General_StainlessSteelTapeLength},
                {"RafterLength", FocusError_General_BondingSurfaceArea},
                {"RafterSpacing", FocusError_General_Value5},
                {"BattenSpacing", FocusError_General_Value6},
                {"RidgeHeight", FocusError_General_Value8},
                {"InsulationDepth", FocusError_BuildUp_Value1},
                {"InsulationCompressiveStrength", FocusError_BuildUp_Value3},
                {"InsulationName", FocusError_BuildUp_Value4},
                {"InsulationCertificate", FocusError_BuildUp_Value5},
                {"CounterBattenLength", FocusError_Object_GeneralValue1},
                {"CounterBattenWidth", FocusError_Object_Value2},
                {"CounterBattenDepth", FocusError_Object_Value3},
                {"RafterWidth", FocusError_ProposedFixing_Value1},
                {"RafterDepth", FocusError_ProposedFixing_Value2},
                {"DeadLoad", FocusError_Design_Value2},
                {"WindLoad", FocusError_ProposedFixing_DesignValue3},
                {"SnowLoad", FocusError_ProposedFixing_DesignValue4},
                {"ConcentratedLoad", FocusError_ProposedFixing_DesignValue6},
            };

            ErrorControl.SetClickablePropertyNames(_actions.Keys.ToList());
            // Must follow building _actions, because the clickable names come from its keys.
            ErrorControl.ErrorClicked += new EventHandler<ErrorInfoControl.ErrorClickedEventArgs>(ErrorInfoControl_FocusChanged);
        }

        void ErrorInfoControl_FocusChanged(object sender, ErrorInfoControl.ErrorClickedEventArgs e)
        {
            // Errors with an empty or unlisted property name do nothing when clicked.
            if (!string.IsNullOrEmpty(e.Result.PropertyName) && _actions.ContainsKey(e.Result.PropertyName))
            {
                _actions[e.Result.PropertyName].Invoke();
            }
        }

        void FocusError_General_Value1()
        {
            // Every focus action expands its group before calling Focus, so the editor is shown
            // when it receives focus.
            ExpandContent(NavBarGroup_RI_General);
            TextEdit_General_1.Focus();
        }

        void FocusError_General_StainlessSteelTapeLength()
        {
            ExpandContent(NavBarGroup_RI_General);
            // Reached from the "BuildingWidth" key.
            TextEdit_RI_StainlessSteelTapeLength.Focus();
        }

        void FocusError_General_BondingSurfaceArea()
        {
            ExpandContent(NavBarGroup_RI_General);
            // Reached from the "RafterLength" key.
            TextEdit_RI_BondingSurfaceArea.Focus();
        }

        void FocusError_General_Value5()
        {
            ExpandContent(NavBarGroup_RI_General);
            TextEdit_General_5.Focus();
        }

        void FocusError_General_Value6()
        {
            ExpandContent(NavBarGroup_RI_General);
            TextEdit_General_6.Focus();
        }

        void FocusError_General_Value8()
        {
            ExpandContent(NavBarGroup_RI_General);
            TextEdit_General_8.Focus();
        }

        void FocusError_BuildUp_Value1()
        {
            ExpandContent(NavBarGroup_RI_BuildUp);
            // Build-up errors open the build-up group before focusing the editor.
            TextEdit_BuildUp_1.Focus();
        }

        void FocusError_BuildUp_Value3()
        {
            ExpandContent(NavBarGroup_RI_BuildUp);
            TextEdit_BuildUp_3.Focus();
        }

        void FocusError_BuildUp_Value4()
        {
            ExpandContent(NavBarGroup_RI_BuildUp);
            TextEdit_BuildUp_4.Focus();
        }

        void FocusError_BuildUp_Value5()
        {
            ExpandContent(NavBarGroup_RI_BuildUp);
            TextEdit_BuildUp_5.Focus();
        }

        void FocusError_Object_GeneralValue1()
        {
            ExpandContent(NavBarGroup_Object);
            // Reached from the "CounterBattenLength" key and opens the Object group.
            TextEdit_Object_1.Focus();
        }

        void FocusError_Object_Value2()
        {
            ExpandContent(NavBarGroup_Object);
            TextEdit_Object_2.Focus();
        }

        void FocusError_Object_Value3()
        {
            ExpandContent(NavBarGroup_Object);
            TextEdit_Object_3.Focus();
        }

        void FocusError_ProposedFixing_Value1()
        {
            ExpandContent(NavBarGroup_ProposedFixing);
            // Reached from "RafterWidth" and opens the ProposedFixing group.
            TextEdit_ProposedFixing_1.Focus();
        }

        void FocusError_ProposedFixing_Value2()
        {
            ExpandContent(NavBarGroup_ProposedFixing);
            TextEdit_ProposedFixing_2.Focus();
        }

        void FocusError_Design_Value2()
        {
            ExpandContent(NavBarGroup_Design);
            // Reached from "DeadLoad" and opens the Design group.
            TextEdit_Design_2.Focus();
        }

        void FocusError_ProposedFixing_DesignValue3()
        {
            // Reached from "WindLoad". It expands the Design group, not ProposedFixing.
            ExpandContent(NavBarGroup_Design);
            TextEdit_Design_3.Focus();
        }

        void FocusError_ProposedFixing_DesignValue4()
        {
            // Reached from "SnowLoad" and opens the Design group.
            ExpandContent(NavBarGroup_Design);
            TextEdit_Design_4.Focus();
        }

        void FocusError_ProposedFixing_DesignValue6()
        {
            // Reached from "ConcentratedLoad" and opens the Design group.
            ExpandContent(NavBarGroup_Design);
            TextEdit_Design_6.Focus();
        }
        #endregion Navigation

    }
}
