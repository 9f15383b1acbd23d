using System.Windows;
using System.Windows.Controls;

namespace SOLLAVO.Controls
{
	/// <summary>
	/// Interaction logic for CharacteristicLoadsControl.xaml
	/// </summary>
	public sealed partial class CharacteristicLoadsControl : UserControl
	{
		/// <summary>
		/// InitializeComponent loads the layout and bindings from CharacteristicLoadsControl.xaml.
		/// </summary>
		public CharacteristicLoadsControl()
		{
			InitializeComponent();
		}
	}
}
