// Stand-in for DevExpress.Xpf.Editors.TextEditBase, TextEdit and PasswordBoxEdit: WPF text boxes that
// raise EditValueChanged when their text changes. EditValue is the text: set, it shows the value's
// text; typed, it becomes the new text, which a binding converts to its source's type.
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Xpf.Editors
{
	public class TextEditBase : TextBox
	{
		public static readonly RoutedEvent EditValueChangedEvent = EventManager.RegisterRoutedEvent("EditValueChanged", RoutingStrategy.Direct, typeof(EditValueChangedEventHandler), typeof(TextEditBase));

		public static readonly DependencyProperty EditValueProperty = DependencyProperty.Register("EditValue", typeof(object), typeof(TextEditBase),
			new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, (d, e) => ((TextEditBase)d).Text = Convert.ToString(e.NewValue, CultureInfo.CurrentCulture)));

		private string previousText = string.Empty;

		public object EditValue
		{
			get { return GetValue(EditValueProperty); }
			set { SetValue(EditValueProperty, value); }
		}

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
			if (Convert.ToString(EditValue, CultureInfo.CurrentCulture) != Text)
				EditValue = Text;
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
