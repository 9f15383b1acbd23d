using System.Windows.Controls;

namespace SOLLAVO.Controls
{
	/// <summary>
	/// Hosts the three input modes of a LoadsControlModel (its DataContext): design, permanent and
	/// variable, characteristic.
	/// </summary>
	public sealed partial class LoadsControl : UserControl
	{
		public LoadsControl()
		{
			InitializeComponent();
		}
	}
}
