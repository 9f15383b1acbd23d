/*
 * Radio button drawn with the ToggleButton style, so it looks like a toggle but a second click
 * leaves it checked.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace SOLLAVO.Controls
{
	public class OneWayToggleButton:RadioButton
	{
		static OneWayToggleButton()
		{
			DefaultStyleKeyProperty.OverrideMetadata(typeof (OneWayToggleButton), new FrameworkPropertyMetadata(typeof (ToggleButton)));
		}
	}
}
