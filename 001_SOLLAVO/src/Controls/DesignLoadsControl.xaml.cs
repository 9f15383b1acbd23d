namespace SOLLAVO.Controls
{
using TellaRa.Common.Windows;
using SOLLAVO.Controls;
using System.Windows;


    public sealed partial class DesignLoadsControl : System.Windows.Controls.UserControl
    {
        public DesignLoadsControl()
        {
            InitializeComponent();
        }
    }
}
