namespace SOLLAVO.Controls
{
using TellaRa.Common.Windows;
using iProXpress.Data.Resources;
using iProXpress.Data.Units;
using SFS.BL;
using SOLLAVO.Controls;
using SFSEdit.Data;
using System.Windows;


    public sealed partial class DesignLoadsControl : System.Windows.Controls.UserControl
    {
    }
}
