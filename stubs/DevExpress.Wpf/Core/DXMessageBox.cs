// Stand-in for DevExpress.Xpf.Core.DXMessageBox: the WPF message box.
using System.Windows;

namespace DevExpress.Xpf.Core
{
	/// <summary>
	/// Each overload shows the standard WPF MessageBox with the same arguments, unlike DevExpress,
	/// whose DXMessageBox shows its own themed window.
	/// </summary>
	public static class DXMessageBox
	{
		public static MessageBoxResult Show(string messageBoxText)
		{
			return MessageBox.Show(messageBoxText);
		}

		public static MessageBoxResult Show(string messageBoxText, string caption, MessageBoxButton button, MessageBoxImage icon)
		{
			return MessageBox.Show(messageBoxText, caption, button, icon);
		}

		public static MessageBoxResult Show(Window owner, string messageBoxText, string caption)
		{
			return Show(owner, messageBoxText, caption, MessageBoxButton.OK);
		}

		public static MessageBoxResult Show(Window owner, string messageBoxText, string caption, MessageBoxButton button)
		{
			return Show(owner, messageBoxText, caption, button, MessageBoxImage.None);
		}

		public static MessageBoxResult Show(Window owner, string messageBoxText, string caption, MessageBoxButton button, MessageBoxImage icon)
		{
			return Show(owner, messageBoxText, caption, button, icon, MessageBoxResult.None);
		}

		/// <summary>
		/// Without an owner the box belongs to no window.
		/// </summary>
		public static MessageBoxResult Show(Window owner, string messageBoxText, string caption, MessageBoxButton button, MessageBoxImage icon, MessageBoxResult defaultResult)
		{
			if (owner == null)
				return MessageBox.Show(messageBoxText, caption, button, icon, defaultResult);
			return MessageBox.Show(owner, messageBoxText, caption, button, icon, defaultResult);
		}
	}
}
