#pragma warning disable 1591

namespace SOLLAVO.Controls {
    
    
    /// <summary>
    /// CPRPermVarLoadsControl
    /// </summary>
    public sealed class CPRPermVarLoadsControl : System.Windows.Controls.UserControl, TellaRa.Common.Localization.ICustomControlPathProvider, System.Windows.Markup.IComponentConnector {
        
        #line hidden
        
        
        #line 42 "CPRPermVarLoadsControl.xaml"
        internal System.Windows.Controls.TextBlock cprPermVarLoad_Label;
        
        #line default
        #line hidden
        
        
        #line 43 "CPRPermVarLoadsControl.xaml"
        internal System.Windows.Controls.TextBlock Display_PerVar;
        
        #line default
        #line hidden
        
        
        #line 51 "CPRPermVarLoadsControl.xaml"
        internal System.Windows.Controls.Grid cprPermVarLoad_Image_Notches;
        
        #line default
        #line hidden
        
        
        #line 62 "CPRPermVarLoadsControl.xaml"
        internal System.Windows.Controls.Image cprPermVarLoad_Image_Tape;
        
        #line default
        #line hidden
        
        
        #line 95 "CPRPermVarLoadsControl.xaml"
        internal System.Windows.Controls.TextBlock cprPermVarLoad_Gewicht;
        
        #line default
        #line hidden
        
        
        #line 105 "CPRPermVarLoadsControl.xaml"
        internal System.Windows.Controls.Label cprPermVarLoad_Min;
        
        #line default
        #line hidden
        
        
        #line 114 "CPRPermVarLoadsControl.xaml"
        internal TellaRa.Common.Windows.TextEdit cprPermVarLoad_Gewicht_Min;
        
        #line default
        #line hidden
        
        
        #line 125 "CPRPermVarLoadsControl.xaml"
        internal TellaRa.Common.Windows.TextEdit cprPermVarLoad_Gewicht_Min_ErrorMsg;
        
        #line default
        #line hidden
        
        internal System.Windows.Controls.Label cprPermVarLoad_Min_Info_Label;
        
        
        #line 139 "CPRPermVarLoadsControl.xaml"
        internal System.Windows.Controls.Label cprPermVarLoad_Max;
        
        #line default
        #line hidden
        
        
        #line 148 "CPRPermVarLoadsControl.xaml"
        internal TellaRa.Common.Windows.TextEdit cprPermVarLoad_Gewicht_Max;
        
        #line default
        #line hidden
        
        
        #line 159 "CPRPermVarLoadsControl.xaml"
        internal TellaRa.Common.Windows.TextEdit cprPermVarLoad_Gewicht_Max_ErrorMsg;
        
        #line default
        #line hidden
        
        internal System.Windows.Controls.Label cprPermVarLoad_Max_Info_Label;
        
        internal System.Windows.Controls.Label cprPermVarLoad_Value3_Label;
        
        internal TellaRa.Common.Windows.TextEdit cprPermVarLoad_Value3;
        
        internal System.Windows.Controls.Label cprPermVarLoad_Value4_Label;
        
        internal TellaRa.Common.Windows.TextEdit cprPermVarLoad_Value4;
        
        internal System.Windows.Controls.Label cprPermVarLoad_Unit_Label;
        
        
        #line 173 "CPRPermVarLoadsControl.xaml"
        internal DevExpress.Xpf.Editors.ComboBoxEdit cprPermVarLoad_Unit;
        
        #line default
        #line hidden
        
        private bool _contentLoaded;
        
        public string CustomControlPath {
            get {
                return "How2Controls/CPRLoadsControlsimProPro(ServerlaufwerkD):/Submissions/LC/2016" +
                    "_06_13_17_49_13_898/Source/How2/Controls/CPRPermVarLoadsControl.xaml";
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
            System.Uri resourceLocater = new System.Uri(("/How2.Controls;component/cprpermvarloadscontrol.xaml?srcPrefix=How2Controls/CPRLoa" +
                    "dsControlsimProPro(ServerlaufwerkD):/Submissions/LC/2016_06_13_17_49_13_898/Sour" +
                    "ce"), System.UriKind.Relative);
            
            #line 1 "CPRPermVarLoadsControl.xaml"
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
            this.cprPermVarLoad_Label = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 2:
            this.Display_PerVar = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 3:
            this.cprPermVarLoad_Image_Notches = ((System.Windows.Controls.Grid)(target));
            return;
            case 4:
            this.cprPermVarLoad_Image_Tape = ((System.Windows.Controls.Image)(target));
            return;
            case 5:
            this.cprPermVarLoad_Gewicht = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 6:
            this.cprPermVarLoad_Min = ((System.Windows.Controls.Label)(target));
            return;
            case 7:
            this.cprPermVarLoad_Gewicht_Min = ((TellaRa.Common.Windows.TextEdit)(target));
            return;
            case 8:
            this.cprPermVarLoad_Gewicht_Min_ErrorMsg = ((TellaRa.Common.Windows.TextEdit)(target));
            return;
            case 9:
            this.cprPermVarLoad_Min_Info_Label = ((System.Windows.Controls.Label)(target));
            return;
            case 10:
            this.cprPermVarLoad_Max = ((System.Windows.Controls.Label)(target));
            return;
            case 11:
            this.cprPermVarLoad_Gewicht_Max = ((TellaRa.Common.Windows.TextEdit)(target));
            return;
            case 12:
            this.cprPermVarLoad_Gewicht_Max_ErrorMsg = ((TellaRa.Common.Windows.TextEdit)(target));
            return;
            case 13:
            this.cprPermVarLoad_Max_Info_Label = ((System.Windows.Controls.Label)(target));
            return;
            case 14:
            this.cprPermVarLoad_Value3_Label = ((System.Windows.Controls.Label)(target));
            return;
            case 15:
            this.cprPermVarLoad_Value3 = ((TellaRa.Common.Windows.TextEdit)(target));
            return;
            case 16:
            this.cprPermVarLoad_Value4_Label = ((System.Windows.Controls.Label)(target));
            return;
            case 17:
            this.cprPermVarLoad_Value4 = ((TellaRa.Common.Windows.TextEdit)(target));
            return;
            case 18:
            this.cprPermVarLoad_Unit_Label = ((System.Windows.Controls.Label)(target));
            return;
            case 19:
            this.cprPermVarLoad_Unit = ((DevExpress.Xpf.Editors.ComboBoxEdit)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
}

#pragma warning restore 1591
