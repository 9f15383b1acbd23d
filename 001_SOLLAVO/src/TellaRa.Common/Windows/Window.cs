namespace TellaRa.Common.Windows
{
	/// <summary>
	/// Base of the program's dialogs.
	/// </summary>
	public class Window : System.Windows.Window
	{
	}

	/// <summary>
	/// Base of a main window that carries a ribbon.
	/// </summary>
	public class RibbonWindow : Window
	{
	}
}
