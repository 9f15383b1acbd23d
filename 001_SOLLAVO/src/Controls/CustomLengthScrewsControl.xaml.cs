namespace SOLLAVO.Controls
{
using iProXpress.Data.Units;
using SFS.BL;


    public sealed partial class CustomLengthScrewsControl : System.Windows.Controls.UserControl
    {
    }
}
