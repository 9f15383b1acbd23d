// Stand-in for DevExpress.Xpf.Editors.TextEditBase, TextEdit and PasswordBoxEdit: WPF text boxes that
// raise EditValueChanged when their text changes.
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Xpf.Editors
{
	public class TextEditBase : TextBox
	{
		public static readonly RoutedEvent EditValueChangedEvent = EventManager.RegisterRoutedEvent("EditValueChanged", RoutingStrategy.Direct, typeof(EditValueChangedEventHandler), typeof(TextEditBase));

		private string previousText = string.Empty;

		public event EditValueChangedEventHandler EditValueChanged
		{
			add { AddHandler(EditValueChangedEvent, value); }
			remove { RemoveHandler(EditValueChangedEvent, value); }
		}

		protected override void OnTextChanged(TextChangedEventArgs e)
		{
			base.OnTextChanged(e);
			string oldText = previousText;
			previousText = Text;
			RaiseEvent(new EditValueChangedEventArgs(oldText, Text) { RoutedEvent = EditValueChangedEvent });
		}
	}

	public class TextEdit : TextEditBase
	{
	}

	/// <summary>
	/// Shows a WPF password box; Text is the password typed in it.
	/// </summary>
	public class PasswordBoxEdit : TextEditBase
	{
		public PasswordBoxEdit()
		{
			FrameworkElementFactory passwordBox = new FrameworkElementFactory(typeof(PasswordBox));
			passwordBox.AddHandler(PasswordBox.PasswordChangedEvent, new RoutedEventHandler(OnPasswordChanged));
			Template = new ControlTemplate(typeof(PasswordBoxEdit)) { VisualTree = passwordBox };
		}

		private static void OnPasswordChanged(object sender, RoutedEventArgs e)
		{
			PasswordBox box = (PasswordBox)sender;
			((PasswordBoxEdit)box.TemplatedParent).Text = box.Password;
		}
	}

	public delegate void EditValueChangedEventHandler(object sender, EditValueChangedEventArgs e);

	public class EditValueChangedEventArgs : RoutedEventArgs
	{
		public EditValueChangedEventArgs(object oldValue, object newValue)
		{
			OldValue = oldValue;
			NewValue = newValue;
		}

		public object OldValue { get; private set; }

		public object NewValue { get; private set; }
	}
}
