#pragma warning disable 1591

namespace SOLLAVO.Controls {
    
    
    /// <summary>
    /// CPRCharacteristicLoadsControl
    /// </summary>
    public sealed class CPRCharacteristicLoadsControl : System.Windows.Controls.UserControl, TellaRa.Common.Localization.ICustomControlPathProvider, System.Windows.Markup.IComponentConnector {
        
        #line hidden
        
        
        #line 82 "CPRCharacteristicLoadsControl.xaml"
        internal DevExpress.Xpf.Editors.CheckEdit cprCharacticLoad_ClimbABL_Active;
        
        #line default
        #line hidden
        
        
        #line 88 "CPRCharacteristicLoadsControl.xaml"
        internal DevExpress.Xpf.Editors.CheckEdit cprCharacticLoad_TorqueMoment_Active;
        
        #line default
        #line hidden
        
        
        #line 97 "CPRCharacteristicLoadsControl.xaml"
        internal System.Windows.Controls.TextBlock cprCharacticLoad_Smax_Y_Label;
        
        #line default
        #line hidden
        
        
        #line 99 "CPRCharacteristicLoadsControl.xaml"
        internal System.Windows.Controls.TextBlock cprCharacticLoad_Smax_Label;
        
        #line default
        #line hidden
        
        
        #line 120 "CPRCharacteristicLoadsControl.xaml"
        internal System.Windows.Controls.Grid cprCharacticLoad_Smax_Image_Notches;
        
        #line default
        #line hidden
        
        
        #line 131 "CPRCharacteristicLoadsControl.xaml"
        internal System.Windows.Controls.Image cprCharacticLoad_Smax_Image_Tape;
        
        #line default
        #line hidden
        
        
        #line 164 "CPRCharacteristicLoadsControl.xaml"
        internal System.Windows.Controls.TextBlock cprCharacticLoad_Smax_Artikel2;
        
        #line default
        #line hidden
        
        
        #line 173 "CPRCharacteristicLoadsControl.xaml"
        internal System.Windows.Controls.Label cprCharacticLoad_Smax_Moment_Y_Down_Label;
        
        #line default
        #line hidden
        
        
        #line 182 "CPRCharacteristicLoadsControl.xaml"
        internal TellaRa.Common.Windows.TextEdit cprCharacticLoad_Smax_Value;
        
        #line default
        #line hidden
        
        
        #line 193 "CPRCharacteristicLoadsControl.xaml"
        internal TellaRa.Common.Windows.TextEdit cprCharacticLoad_Smax_Value_ErrorMsg;
        
        #line default
        #line hidden
        
        internal TellaRa.Common.Windows.TextEdit cprCharacticLoad_Smax_Value2;
        
        internal TellaRa.Common.Windows.TextEdit cprCharacticLoad_Smax_Value2_ErrorMsg;
        
        internal System.Windows.Controls.Label cprCharacticLoad_Smax_Info_Label;
        
        
        #line 207 "CPRCharacteristicLoadsControl.xaml"
        internal DevExpress.Xpf.Editors.ComboBoxEdit cprCharacticLoad_Smax_Unit;
        
        #line default
        #line hidden
        
        
        #line 236 "CPRCharacteristicLoadsControl.xaml"
        internal System.Windows.Controls.Label cprCharacticLoad_Smax_Moment_X_Right_Label;
        
        #line default
        #line hidden
        
        
        #line 245 "CPRCharacteristicLoadsControl.xaml"
        internal TellaRa.Common.Windows.TextEdit cprCharacticLoad_Smax_Moment_X_Right_Value;
        
        #line default
        #line hidden
        
        
        #line 256 "CPRCharacteristicLoadsControl.xaml"
        internal TellaRa.Common.Windows.TextEdit cprCharacticLoad_Smax_Moment_X_Right_Value_ErrorMsg;
        
        #line default
        #line hidden
        
        internal TellaRa.Common.Windows.TextEdit cprCharacticLoad_Smax_Moment_X_Right_Value2;
        
        internal TellaRa.Common.Windows.TextEdit cprCharacticLoad_Smax_Moment_X_Right_Value2_ErrorMsg;
        
        internal System.Windows.Controls.Label cprCharacticLoad_Smax_Moment_X_Right_Info_Label;
        
        
        #line 270 "CPRCharacteristicLoadsControl.xaml"
        internal DevExpress.Xpf.Editors.ComboBoxEdit cprCharacticLoad_Smax_Moment_X_Right_Unit;
        
        #line default
        #line hidden
        
        
        #line 299 "CPRCharacteristicLoadsControl.xaml"
        internal System.Windows.Controls.Label cprCharacticLoad_Smax_Moment_X_Left_Label;
        
        #line default
        #line hidden
        
        
        #line 308 "CPRCharacteristicLoadsControl.xaml"
        internal TellaRa.Common.Windows.TextEdit cprCharacticLoad_Smax_Moment_X_Left_Value;
        
        #line default
        #line hidden
        
        
        #line 319 "CPRCharacteristicLoadsControl.xaml"
        internal TellaRa.Common.Windows.TextEdit cprCharacticLoad_Smax_Moment_X_Left_Value_ErrorMsg;
        
        #line default
        #line hidden
        
        internal TellaRa.Common.Windows.TextEdit cprCharacticLoad_Smax_Moment_X_Left_Value2;
        
        internal TellaRa.Common.Windows.TextEdit cprCharacticLoad_Smax_Moment_X_Left_Value2_ErrorMsg;
        
        internal System.Windows.Controls.Label cprCharacticLoad_Smax_Moment_X_Left_Info_Label;
        
        
        #line 333 "CPRCharacteristicLoadsControl.xaml"
        internal DevExpress.Xpf.Editors.ComboBoxEdit cprCharacticLoad_Smax_Moment_X_Left_Unit;
        
        #line default
        #line hidden
        
        
        #line 363 "CPRCharacteristicLoadsControl.xaml"
        internal System.Windows.Controls.Label cprCharacticLoad_Smax_Moment_Y_Up_Label;
        
        #line default
        #line hidden
        
        
        #line 372 "CPRCharacteristicLoadsControl.xaml"
        internal TellaRa.Common.Windows.TextEdit cprCharacticLoad_Smax_Moment_Y_Up_Value;
        
        #line default
        #line hidden
        
        
        #line 383 "CPRCharacteristicLoadsControl.xaml"
        internal TellaRa.Common.Windows.TextEdit cprCharacticLoad_Smax_Moment_Y_Up_Value_ErrorMsg;
        
        #line default
        #line hidden
        
        internal TellaRa.Common.Windows.TextEdit cprCharacticLoad_Smax_Moment_Y_Up_Value2;
        
        internal TellaRa.Common.Windows.TextEdit cprCharacticLoad_Smax_Moment_Y_Up_Value2_ErrorMsg;
        
        internal System.Windows.Controls.Label cprCharacticLoad_Smax_Moment_Y_Up_Info_Label;
        
        
        #line 397 "CPRCharacteristicLoadsControl.xaml"
        internal DevExpress.Xpf.Editors.ComboBoxEdit cprCharacticLoad_Smax_Moment_Y_Up_Unit;
        
        #line default
        #line hidden
        
        
        #line 427 "CPRCharacteristicLoadsControl.xaml"
        internal System.Windows.Controls.Label cprCharacticLoad_Smax_Moment_Y_Down_Label_;
        
        #line default
        #line hidden
        
        
        #line 436 "CPRCharacteristicLoadsControl.xaml"
        internal TellaRa.Common.Windows.TextEdit cprCharacticLoad_Smax_Moment_Y_Down_Value;
        
        #line default
        #line hidden
        
        
        #line 447 "CPRCharacteristicLoadsControl.xaml"
        internal TellaRa.Common.Windows.TextEdit cprCharacticLoad_Smax_Moment_Y_Down_Value_ErrorMsg;
        
        #line default
        #line hidden
        
        internal TellaRa.Common.Windows.TextEdit cprCharacticLoad_Smax_Moment_Y_Down_Value2;
        
        internal TellaRa.Common.Windows.TextEdit cprCharacticLoad_Smax_Moment_Y_Down_Value2_ErrorMsg;
        
        internal System.Windows.Controls.Label cprCharacticLoad_Smax_Moment_Y_Down_Info_Label;
        
        
        #line 462 "CPRCharacteristicLoadsControl.xaml"
        internal DevExpress.Xpf.Editors.ComboBoxEdit cprCharacticLoad_Smax_Moment_Y_Down_Unit;
        
        #line default
        #line hidden
        
        
        #line 492 "CPRCharacteristicLoadsControl.xaml"
        internal System.Windows.Controls.Label cprCharacticLoad_Smax_Moment_Z_Forward_Label;
        
        #line default
        #line hidden
        
        
        #line 501 "CPRCharacteristicLoadsControl.xaml"
        internal TellaRa.Common.Windows.TextEdit cprCharacticLoad_Smax_Moment_Z_Forward_Value;
        
        #line default
        #line hidden
        
        
        #line 512 "CPRCharacteristicLoadsControl.xaml"
        internal TellaRa.Common.Windows.TextEdit cprCharacticLoad_Smax_Moment_Z_Forward_Value_ErrorMsg;
        
        #line default
        #line hidden
        
        internal TellaRa.Common.Windows.TextEdit cprCharacticLoad_Smax_Moment_Z_Forward_Value2;
        
        internal TellaRa.Common.Windows.TextEdit cprCharacticLoad_Smax_Moment_Z_Forward_Value2_ErrorMsg;
        
        internal System.Windows.Controls.Label cprCharacticLoad_Smax_Moment_Z_Forward_Info_Label;
        
        
        #line 526 "CPRCharacteristicLoadsControl.xaml"
        internal DevExpress.Xpf.Editors.ComboBoxEdit cprCharacticLoad_Smax_Moment_Z_Forward_Unit;
        
        #line default
        #line hidden
        
        
        #line 556 "CPRCharacteristicLoadsControl.xaml"
        internal System.Windows.Controls.Label cprCharacticLoad_Smax_Moment_Z_Backward_Label;
        
        #line default
        #line hidden
        
        
        #line 565 "CPRCharacteristicLoadsControl.xaml"
        internal TellaRa.Common.Windows.TextEdit cprCharacticLoad_Smax_Moment_Z_Backward_Value;
        
        #line default
        #line hidden
        
        
        #line 576 "CPRCharacteristicLoadsControl.xaml"
        internal TellaRa.Common.Windows.TextEdit cprCharacticLoad_Smax_Moment_Z_Backward_Value_ErrorMsg;
        
        #line default
        #line hidden
        
        internal TellaRa.Common.Windows.TextEdit cprCharacticLoad_Smax_Moment_Z_Backward_Value2;
        
        internal TellaRa.Common.Windows.TextEdit cprCharacticLoad_Smax_Moment_Z_Backward_Value2_ErrorMsg;
        
        internal System.Windows.Controls.Label cprCharacticLoad_Smax_Moment_Z_Backward_Info_Label;
        
        
        #line 590 "CPRCharacteristicLoadsControl.xaml"
        internal DevExpress.Xpf.Editors.ComboBoxEdit cprCharacticLoad_Smax_Moment_Z_Backward_Unit;
        
        #line default
        #line hidden
        
        private bool _contentLoaded;
        
        public string CustomControlPath {
            get {
                return "How2Controls/CPRLoadsControlsimProPro(ServerlaufwerkD):/Submissions/LC/2016" +
                    "_06_13_17_49_13_898/Source/How2/Controls/CPRCharacteristicLoadsControl.xaml";
            }
        }
        
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri(("/How2.Controls;component/cprcharacteristicloadscontrol.xaml?srcPrefix=How2Controls/CPRLoa" +
                    "dsControlsimProPro(ServerlaufwerkD):/Submissions/LC/2016_06_13_17_49_13_898/Sour" +
                    "ce"), System.UriKind.Relative);
            
            #line 1 "CPRCharacteristicLoadsControl.xaml"
            System.Windows.Application.LoadComponent(this, resourceLocater);
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        internal System.Delegate _CreateDelegate(System.Type delegateType, string handler) {
            return System.Delegate.CreateDelegate(delegateType, this, handler);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
            this.cprCharacticLoad_ClimbABL_Active = ((DevExpress.Xpf.Editors.CheckEdit)(target));
            return;
            case 2:
            this.cprCharacticLoad_TorqueMoment_Active = ((DevExpress.Xpf.Editors.CheckEdit)(target));
            return;
            case 3:
            this.cprCharacticLoad_Smax_Y_Label = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 4:
            this.cprCharacticLoad_Smax_Label = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 5:
            this.cprCharacticLoad_Smax_Image_Notches = ((System.Windows.Controls.Grid)(target));
            return;
            case 6:
            this.cprCharacticLoad_Smax_Image_Tape = ((System.Windows.Controls.Image)(target));
            return;
            case 7:
            this.cprCharacticLoad_Smax_Artikel2 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 8:
            this.cprCharacticLoad_Smax_Moment_Y_Down_Label = ((System.Windows.Controls.Label)(target));
            return;
            case 9:
            this.cprCharacticLoad_Smax_Value = ((TellaRa.Common.Windows.TextEdit)(target));
            return;
            case 10:
            this.cprCharacticLoad_Smax_Value_ErrorMsg = ((TellaRa.Common.Windows.TextEdit)(target));
            return;
            case 11:
            this.cprCharacticLoad_Smax_Value2 = ((TellaRa.Common.Windows.TextEdit)(target));
            return;
            case 12:
            this.cprCharacticLoad_Smax_Value2_ErrorMsg = ((TellaRa.Common.Windows.TextEdit)(target));
            return;
            case 13:
            this.cprCharacticLoad_Smax_Info_Label = ((System.Windows.Controls.Label)(target));
            return;
            case 14:
            this.cprCharacticLoad_Smax_Unit = ((DevExpress.Xpf.Editors.ComboBoxEdit)(target));
            return;
            case 15:
            this.cprCharacticLoad_Smax_Moment_X_Right_Label = ((System.Windows.Controls.Label)(target));
            return;
            case 16:
            this.cprCharacticLoad_Smax_Moment_X_Right_Value = ((TellaRa.Common.Windows.TextEdit)(target));
            return;
            case 17:
            this.cprCharacticLoad_Smax_Moment_X_Right_Value_ErrorMsg = ((TellaRa.Common.Windows.TextEdit)(target));
            return;
            case 18:
            this.cprCharacticLoad_Smax_Moment_X_Right_Value2 = ((TellaRa.Common.Windows.TextEdit)(target));
            return;
            case 19:
            this.cprCharacticLoad_Smax_Moment_X_Right_Value2_ErrorMsg = ((TellaRa.Common.Windows.TextEdit)(target));
            return;
            case 20:
            this.cprCharacticLoad_Smax_Moment_X_Right_Info_Label = ((System.Windows.Controls.Label)(target));
            return;
            case 21:
            this.cprCharacticLoad_Smax_Moment_X_Right_Unit = ((DevExpress.Xpf.Editors.ComboBoxEdit)(target));
            return;
            case 22:
            this.cprCharacticLoad_Smax_Moment_X_Left_Label = ((System.Windows.Controls.Label)(target));
            return;
            case 23:
            this.cprCharacticLoad_Smax_Moment_X_Left_Value = ((TellaRa.Common.Windows.TextEdit)(target));
            return;
            case 24:
            this.cprCharacticLoad_Smax_Moment_X_Left_Value_ErrorMsg = ((TellaRa.Common.Windows.TextEdit)(target));
            return;
            case 25:
            this.cprCharacticLoad_Smax_Moment_X_Left_Value2 = ((TellaRa.Common.Windows.TextEdit)(target));
            return;
            case 26:
            this.cprCharacticLoad_Smax_Moment_X_Left_Value2_ErrorMsg = ((TellaRa.Common.Windows.TextEdit)(target));
            return;
            case 27:
            this.cprCharacticLoad_Smax_Moment_X_Left_Info_Label = ((System.Windows.Controls.Label)(target));
            return;
            case 28:
            this.cprCharacticLoad_Smax_Moment_X_Left_Unit = ((DevExpress.Xpf.Editors.ComboBoxEdit)(target));
            return;
            case 29:
            this.cprCharacticLoad_Smax_Moment_Y_Up_Label = ((System.Windows.Controls.Label)(target));
            return;
            case 30:
            this.cprCharacticLoad_Smax_Moment_Y_Up_Value = ((TellaRa.Common.Windows.TextEdit)(target));
            return;
            case 31:
            this.cprCharacticLoad_Smax_Moment_Y_Up_Value_ErrorMsg = ((TellaRa.Common.Windows.TextEdit)(target));
            return;
            case 32:
            this.cprCharacticLoad_Smax_Moment_Y_Up_Value2 = ((TellaRa.Common.Windows.TextEdit)(target));
            return;
            case 33:
            this.cprCharacticLoad_Smax_Moment_Y_Up_Value2_ErrorMsg = ((TellaRa.Common.Windows.TextEdit)(target));
            return;
            case 34:
            this.cprCharacticLoad_Smax_Moment_Y_Up_Info_Label = ((System.Windows.Controls.Label)(target));
            return;
            case 35:
            this.cprCharacticLoad_Smax_Moment_Y_Up_Unit = ((DevExpress.Xpf.Editors.ComboBoxEdit)(target));
            return;
            case 36:
            this.cprCharacticLoad_Smax_Moment_Y_Down_Label_ = ((System.Windows.Controls.Label)(target));
            return;
            case 37:
            this.cprCharacticLoad_Smax_Moment_Y_Down_Value = ((TellaRa.Common.Windows.TextEdit)(target));
            return;
            case 38:
            this.cprCharacticLoad_Smax_Moment_Y_Down_Value_ErrorMsg = ((TellaRa.Common.Windows.TextEdit)(target));
            return;
            case 39:
            this.cprCharacticLoad_Smax_Moment_Y_Down_Value2 = ((TellaRa.Common.Windows.TextEdit)(target));
            return;
            case 40:
            this.cprCharacticLoad_Smax_Moment_Y_Down_Value2_ErrorMsg = ((TellaRa.Common.Windows.TextEdit)(target));
            return;
            case 41:
            this.cprCharacticLoad_Smax_Moment_Y_Down_Info_Label = ((System.Windows.Controls.Label)(target));
            return;
            case 42:
            this.cprCharacticLoad_Smax_Moment_Y_Down_Unit = ((DevExpress.Xpf.Editors.ComboBoxEdit)(target));
            return;
            case 43:
            this.cprCharacticLoad_Smax_Moment_Z_Forward_Label = ((System.Windows.Controls.Label)(target));
            return;
            case 44:
            this.cprCharacticLoad_Smax_Moment_Z_Forward_Value = ((TellaRa.Common.Windows.TextEdit)(target));
            return;
            case 45:
            this.cprCharacticLoad_Smax_Moment_Z_Forward_Value_ErrorMsg = ((TellaRa.Common.Windows.TextEdit)(target));
            return;
            case 46:
            this.cprCharacticLoad_Smax_Moment_Z_Forward_Value2 = ((TellaRa.Common.Windows.TextEdit)(target));
            return;
            case 47:
            this.cprCharacticLoad_Smax_Moment_Z_Forward_Value2_ErrorMsg = ((TellaRa.Common.Windows.TextEdit)(target));
            return;
            case 48:
            this.cprCharacticLoad_Smax_Moment_Z_Forward_Info_Label = ((System.Windows.Controls.Label)(target));
            return;
            case 49:
            this.cprCharacticLoad_Smax_Moment_Z_Forward_Unit = ((DevExpress.Xpf.Editors.ComboBoxEdit)(target));
            return;
            case 50:
            this.cprCharacticLoad_Smax_Moment_Z_Backward_Label = ((System.Windows.Controls.Label)(target));
            return;
            case 51:
            this.cprCharacticLoad_Smax_Moment_Z_Backward_Value = ((TellaRa.Common.Windows.TextEdit)(target));
            return;
            case 52:
            this.cprCharacticLoad_Smax_Moment_Z_Backward_Value_ErrorMsg = ((TellaRa.Common.Windows.TextEdit)(target));
            return;
            case 53:
            this.cprCharacticLoad_Smax_Moment_Z_Backward_Value2 = ((TellaRa.Common.Windows.TextEdit)(target));
            return;
            case 54:
            this.cprCharacticLoad_Smax_Moment_Z_Backward_Value2_ErrorMsg = ((TellaRa.Common.Windows.TextEdit)(target));
            return;
            case 55:
            this.cprCharacticLoad_Smax_Moment_Z_Backward_Info_Label = ((System.Windows.Controls.Label)(target));
            return;
            case 56:
            this.cprCharacticLoad_Smax_Moment_Z_Backward_Unit = ((DevExpress.Xpf.Editors.ComboBoxEdit)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
}

#pragma warning restore 1591
