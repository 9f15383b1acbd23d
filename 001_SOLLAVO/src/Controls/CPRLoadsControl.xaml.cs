#pragma warning disable 1591

namespace SOLLAVO.Controls {
    
    
    /// <summary>
    /// CPRLoadsControl
    /// </summary>
    public sealed class CPRLoadsControl : System.Windows.Controls.UserControl, TellaRa.Common.Localization.ICustomControlPathProvider, System.Windows.Markup.IComponentConnector {
        
        #line hidden
        
        
        #line 62 "CPRLoadsControl.xaml"
        internal System.Windows.Controls.TextBlock cprLoads_Label;
        
        #line default
        #line hidden
        
        
        #line 71 "CPRLoadsControl.xaml"
        internal System.Windows.Controls.Label cprLoads_LastNameLabel;
        
        #line default
        #line hidden
        
        internal DevExpress.Xpf.Editors.ComboBoxEdit cprLoads_LastName;
        
        
        #line 120 "CPRLoadsControl.xaml"
        internal System.Windows.Controls.Label cprLoads_CategoryLabel;
        
        #line default
        #line hidden
        
        internal DevExpress.Xpf.Editors.ComboBoxEdit cprLoads_Category;
        
        internal System.Windows.Controls.Label cprLoads_LoadTypeLabel;
        
        
        #line 158 "CPRLoadsControl.xaml"
        internal System.Windows.Controls.RadioButton cprLoad_Design_Radio;
        
        #line default
        #line hidden
        
        
        #line 166 "CPRLoadsControl.xaml"
        internal System.Windows.Controls.RadioButton cprLoad_PermVar_Radio;
        
        #line default
        #line hidden
        
        
        #line 175 "CPRLoadsControl.xaml"
        internal System.Windows.Controls.RadioButton cprLoad_Charac_Radio;
        
        #line default
        #line hidden
        
        
        #line 218 "CPRLoadsControl.xaml"
        internal SOLLAVO.Controls.CPRDesignLoadsControl cprLoad_Design;
        
        #line default
        #line hidden
        
        
        #line 261 "CPRLoadsControl.xaml"
        internal SOLLAVO.Controls.CPRPermVarLoadsControl cprLoad_PermVar;
        
        #line default
        #line hidden
        
        
        #line 304 "CPRLoadsControl.xaml"
        internal SOLLAVO.Controls.CPRCharacteristicLoadsControl cprLoad_Char;
        
        #line default
        #line hidden
        
        private bool _contentLoaded;
        
        public string CustomControlPath {
            get {
                return "How2Controls/CPRLoadsControlsimProPro(ServerlaufwerkD):/Submissions/LC/2016" +
                    "_06_13_17_49_13_898/Source/How2/Controls/CPRLoadsControl.xaml";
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
            System.Uri resourceLocater = new System.Uri(("/How2.Controls;component/cprloadscontrol.xaml?srcPrefix=How2Controls/CPRLoadsContro" +
                    "lsimProPro(ServerlaufwerkD):/Submissions/LC/2016_06_13_17_49_13_898/Source/How2/" +
                    "Controls"), System.UriKind.Relative);
            
            #line 1 "CPRLoadsControl.xaml"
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
            this.cprLoads_Label = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 2:
            this.cprLoads_LastNameLabel = ((System.Windows.Controls.Label)(target));
            return;
            case 3:
            this.cprLoads_LastName = ((DevExpress.Xpf.Editors.ComboBoxEdit)(target));
            return;
            case 4:
            this.cprLoads_CategoryLabel = ((System.Windows.Controls.Label)(target));
            return;
            case 5:
            this.cprLoads_Category = ((DevExpress.Xpf.Editors.ComboBoxEdit)(target));
            return;
            case 6:
            this.cprLoads_LoadTypeLabel = ((System.Windows.Controls.Label)(target));
            return;
            case 7:
            this.cprLoad_Design_Radio = ((System.Windows.Controls.RadioButton)(target));
            return;
            case 8:
            this.cprLoad_PermVar_Radio = ((System.Windows.Controls.RadioButton)(target));
            return;
            case 9:
            this.cprLoad_Charac_Radio = ((System.Windows.Controls.RadioButton)(target));
            return;
            case 10:
            this.cprLoad_Design = ((SOLLAVO.Controls.CPRDesignLoadsControl)(target));
            return;
            case 11:
            this.cprLoad_PermVar = ((SOLLAVO.Controls.CPRPermVarLoadsControl)(target));
            return;
            case 12:
            this.cprLoad_Char = ((SOLLAVO.Controls.CPRCharacteristicLoadsControl)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
}

#pragma warning restore 1591
