/*
 * WPF user control code-behind whose content comes only from its paired XAML markup.
 */
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Editors;

namespace SOLLAVO.Controls
{
    public sealed partial class PermVarLoadsControl : UserControl
    {
        public PermVarLoadsControl()
        {
            // Builds the XAML content; named elements stay null until this runs.
            this.InitializeComponent();
        }

    }
}
