using System.Windows.Forms;

namespace TellaRa.Common.Localization
{
	public static class FormLocalizer
	{
		/// <summary>
		/// Gives the form and each control in it the current language's text for the key
		/// "FormName" or "FormName.ControlName"; a control with no translation keeps its text.
		/// </summary>
		public static void Localize(Form form)
		{
			form.Text = LocalizedString.GetByIDS(form.Name, form.Text);
			Localize(form.Name, form.Controls);
		}

		private static void Localize(string formName, Control.ControlCollection controls)
		{
			foreach (Control control in controls)
			{
				control.Text = LocalizedString.GetByIDS(formName + "." + control.Name, control.Text);
				Localize(formName, control.Controls);
			}
		}
	}
}
