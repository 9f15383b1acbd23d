/*
 * Builds the LiveUpdate.DisplayUpdates dialog in code, with one line per update name. The OK and
 * Cancel buttons carry the DialogResult that ShowDialog returns, which is how the caller learns
 * whether the updates were accepted.
 */
using System.Drawing;
using System.Windows.Forms;
using TellaRa.Common.Localization;

namespace TellaRa.Common.LiveUpdate
{
	/// <summary>
	/// The dialog of LiveUpdate.DisplayUpdates: the names of the offered updates, with OK and Cancel.
	/// </summary>
	internal sealed class UpdatesForm : Form
	{
		public UpdatesForm(Icon icon, UpdateList list)
		{
			Label label = new Label();
			ListBox listBox = new ListBox();
			Button okButton = new Button();
			Button cancelButton = new Button();
			// Layout is held off while the controls are placed, and resumed once at the end.
			SuspendLayout();
			label.Location = new Point(12, 9);
			label.Size = new Size(360, 20);
			label.Text = LocalizedString.GetByIDS("LiveUpdate_UpdatesAvailable", "These updates are available. Install them now?");
			listBox.Location = new Point(12, 32);
			listBox.Size = new Size(360, 160);
			// list.Updates must not be null, as it is after a successful read.
			foreach (Update update in list.Updates)
				listBox.Items.Add(update.UpdateName);
			// A click on a button that has a DialogResult closes the modal dialog with that
			// result.
			okButton.DialogResult = DialogResult.OK;
			okButton.Location = new Point(216, 200);
			okButton.Size = new Size(75, 24);
			okButton.Text = LocalizedString.GetByIDS("LiveUpdate_OK", "OK");
			cancelButton.DialogResult = DialogResult.Cancel;
			cancelButton.Location = new Point(297, 200);
			cancelButton.Size = new Size(75, 24);
			cancelButton.Text = LocalizedString.GetByIDS("LiveUpdate_Cancel", "Cancel");
			// Enter and Esc act as OK and Cancel.
			AcceptButton = okButton;
			CancelButton = cancelButton;
			ClientSize = new Size(384, 236);
			Controls.Add(label);
			Controls.Add(listBox);
			Controls.Add(okButton);
			Controls.Add(cancelButton);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			Icon = icon;
			ShowIcon = icon != null;
			StartPosition = FormStartPosition.CenterScreen;
			Text = LocalizedString.GetByIDS("LiveUpdate_Caption", "Live update");
			ResumeLayout(false);
		}
	}
}
