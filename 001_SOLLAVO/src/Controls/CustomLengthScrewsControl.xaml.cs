namespace SOLLAVO.Controls
{
    public sealed partial class CustomLengthScrewsControl : System.Windows.Controls.UserControl
    {
        public CustomLengthScrewsControl()
        {
            InitializeComponent();
        }
    }
}
