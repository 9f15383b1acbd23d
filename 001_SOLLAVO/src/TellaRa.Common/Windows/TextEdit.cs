namespace TellaRa.Common.Windows
{
	/// <summary>
	/// The text editor of the program's forms.
	/// </summary>
	public class TextEdit : DevExpress.Xpf.Editors.TextEdit
	{
	}

	/// <summary>
	/// A text editor whose value can be locked by the form.
	/// </summary>
	public class LockTextEdit : TextEdit
	{
	}
}
