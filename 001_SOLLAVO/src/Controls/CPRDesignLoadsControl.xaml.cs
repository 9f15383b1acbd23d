#pragma warning disable 1591

namespace SOLLAVO.Controls {
    
    
    /// <summary>
    /// CPRDesignLoadsControl
    /// </summary>
    public sealed class CPRDesignLoadsControl : System.Windows.Controls.UserControl, TellaRa.Common.Localization.ICustomControlPathProvider, System.Windows.Markup.IComponentConnector {
        
        #line hidden
        
        
        #line 44 "CPRDesignLoadsControl.xaml"
        internal System.Windows.Controls.TextBlock cprDesignLoad_Label;
        
        #line default
        #line hidden
        
        
        #line 45 "CPRDesignLoadsControl.xaml"
        internal System.Windows.Controls.TextBlock Display_PerVar;
        
        #line default
        #line hidden
        
        
        #line 53 "CPRDesignLoadsControl.xaml"
        internal System.Windows.Controls.Grid cprDesignLoad_Image_Notches;
        
        #line default
        #line hidden
        
        
        #line 64 "CPRDesignLoadsControl.xaml"
        internal System.Windows.Controls.Image cprDesignLoad_Image_Tape;
        
        #line default
        #line hidden
        
        
        #line 97 "CPRDesignLoadsControl.xaml"
        internal System.Windows.Controls.TextBlock cprDesignLoad_Artikel2;
        
        #line default
        #line hidden
        
        
        #line 106 "CPRDesignLoadsControl.xaml"
        internal System.Windows.Controls.Label cprDesignLoad_Property_Label;
        
        #line default
        #line hidden
        
        
        #line 115 "CPRDesignLoadsControl.xaml"
        internal TellaRa.Common.Windows.TextEdit cprDesignLoad_Value;
        
        #line default
        #line hidden
        
        
        #line 126 "CPRDesignLoadsControl.xaml"
        internal TellaRa.Common.Windows.TextEdit cprDesignLoad_Value_ErrorMsg;
        
        #line default
        #line hidden
        
        
        #line 141 "CPRDesignLoadsControl.xaml"
        internal System.Windows.Controls.Label cprDesignLoad_Debug_Label;
        
        #line default
        #line hidden
        
        
        #line 151 "CPRDesignLoadsControl.xaml"
        internal System.Windows.Controls.Label cprDesignLoad_Info_Label;
        
        #line default
        #line hidden
        
        
        #line 165 "CPRDesignLoadsControl.xaml"
        internal DevExpress.Xpf.Editors.ComboBoxEdit cprDesignLoad_Unit;
        
        #line default
        #line hidden
        
        private bool _contentLoaded;
        
        public string CustomControlPath {
            get {
                return "How2Controls/CPRLoadsControlsimProPro(ServerlaufwerkD):/Submissions/LC/2016" +
                    "_06_13_17_49_13_898/Source/How2/Controls/CPRDesignLoadsControl.xaml";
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
            System.Uri resourceLocater = new System.Uri(("/How2.Controls;component/cprdesignloadscontrol.xaml?srcPrefix=How2Controls/CPRLoads" +
                    "ControlsimProPro(ServerlaufwerkD):/Submissions/LC/2016_06_13_17_49_13_898/Source" +
                    ""), System.UriKind.Relative);
            
            #line 1 "CPRDesignLoadsControl.xaml"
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
            this.cprDesignLoad_Label = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 2:
            this.Display_PerVar = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 3:
            this.cprDesignLoad_Image_Notches = ((System.Windows.Controls.Grid)(target));
            return;
            case 4:
            this.cprDesignLoad_Image_Tape = ((System.Windows.Controls.Image)(target));
            return;
            case 5:
            this.cprDesignLoad_Artikel2 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 6:
            this.cprDesignLoad_Property_Label = ((System.Windows.Controls.Label)(target));
            return;
            case 7:
            this.cprDesignLoad_Value = ((TellaRa.Common.Windows.TextEdit)(target));
            return;
            case 8:
            this.cprDesignLoad_Value_ErrorMsg = ((TellaRa.Common.Windows.TextEdit)(target));
            return;
            case 9:
            this.cprDesignLoad_Debug_Label = ((System.Windows.Controls.Label)(target));
            return;
            case 10:
            this.cprDesignLoad_Info_Label = ((System.Windows.Controls.Label)(target));
            return;
            case 11:
            this.cprDesignLoad_Unit = ((DevExpress.Xpf.Editors.ComboBoxEdit)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
}

#pragma warning restore 1591
