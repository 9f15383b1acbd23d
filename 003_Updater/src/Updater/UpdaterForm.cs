/*
 * Shows a window that lists pending updates as a stacked column of UpdateControl rows, installs
 * them one after another, and reports the overall result in a status label. Callers add one row
 * per Update through AddUpdateControl and then call RunUpdates. RunUpdates disables the action
 * button, which also makes FormClosing refuse to close the window. The button's click raises the
 * handler list kept by AddActionRequested and RemoveActionRequested. The hidden designer control
 * m_UpdateControl is a template whose parent, position and size every new row copies.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using TellaRa.Common.LiveUpdate;
using TellaRa.Common.Localization;

using DevExpress.XtraEditors;

namespace Updater
{
  public sealed class UpdaterForm : DevExpress.XtraEditors.XtraForm
  {
    EventHandler m_UpdatesFinishedEvent;
    /// <summary>
    /// Maps each update to its row. Its Count sets the vertical offset of the next row, and Add
    /// throws for an update that is already present.
    /// </summary>
    Dictionary<Update, UpdateControl> updateControls = new Dictionary<Update, UpdateControl>();
    IContainer components;
    #region ctor

    public UpdaterForm()
    {
      InitializeComponent();
      // Localization failures are swallowed, so the form keeps its designer texts.
      try
      {
        FormLocalizer.Localize(this);
      }
      catch (Exception)
      {
      }
    }
    #endregion

    #region UpdatesFinishedEvent

    public void AddActionRequested(EventHandler f)
    {
      EventHandler origHandler;
      EventHandler modifiedHandler;
      EventHandler rValue = m_UpdatesFinishedEvent;
      // Compare-and-swap loop: if another thread changed the field between the read and the
      // exchange, CompareExchange returns the newer value and the combine is retried, so
      // concurrent subscriptions are not lost.
      do
      {
        origHandler = rValue;
        modifiedHandler = (EventHandler)Delegate.Combine(origHandler, f);
        rValue = System.Threading.Interlocked.CompareExchange(
          ref m_UpdatesFinishedEvent,
          modifiedHandler,
          origHandler);
      }
      while (rValue != origHandler);
    }

    public void RemoveActionRequested(EventHandler f)
    {
      EventHandler origHandler;
      EventHandler modifiedHandler;
      EventHandler rValue = m_UpdatesFinishedEvent;
      do
      {
        origHandler = rValue;
        // Delegate.Remove drops the last matching entry and returns the list unchanged if f is not
        // in it; a null result means no handlers remain.
        modifiedHandler = (EventHandler)Delegate.Remove(origHandler, f);
        rValue = System.Threading.Interlocked.CompareExchange(
          ref m_UpdatesFinishedEvent,
          modifiedHandler,
          origHandler);
      }
      while (rValue != origHandler);
    }
    #endregion

    #region properties

    public Dictionary<Update, UpdateControl> GetUpdateControls()
    {
      return updateControls;
    }

    public void SetUpdateControls(Dictionary<Update, UpdateControl> value)
    {
      updateControls = value;
    }

    public string GetStatusText()
    {
      return m_MessageLabel.Text;
    }

    public void SetStatusText(string value)
    {
      m_MessageLabel.Text = value;
    }

    public bool IsActionEnabled()
    {
      return m_DoneButton.Enabled;
    }

    public void SetActionEnabled(bool value)
    {
      m_DoneButton.Enabled = value;
    }

    public string GetActionText()
    {
      return m_DoneButton.Text;
    }

    public void SetActionText(string value)
    {
      m_DoneButton.Text = value;
    }
    #endregion

    #region public methods

    public UpdateControl AddUpdateControl(Update update)
    {
      UpdateControl updateControl = new UpdateControl(update);
      updateControl.Parent = m_UpdateControl.Parent;
      // Rows stack one template height apart; with the template at Top 3 and Height 51, the third
      // row (Count 2) lands at 3 + 2 * 51 = 105.
      updateControl.Top = m_UpdateControl.Top + (updateControls.Count * m_UpdateControl.Height);
      updateControl.Left = m_UpdateControl.Left;
      updateControl.Size = m_UpdateControl.Size;
      updateControl.Visible = true;
      updateControls.Add(update, updateControl);
      return updateControl;
    }
    #endregion

    #region eventhandler

    void Cancel_Click(object sender, EventArgs e)
    {
      // The field is null when no handler is attached; handlers receive a null sender.
      if (m_UpdatesFinishedEvent != null)
      {
        m_UpdatesFinishedEvent(null, EventArgs.Empty);
      }
    }

    private void UpdaterForm_FormClosing(object sender, FormClosingEventArgs e)
    {
      // Prevent users from closing the program before the updates are finished
      if (!IsActionEnabled())
      {
        e.Cancel = true;
      }
    }
    #endregion

    public bool RunUpdates()
    {
      bool success = false;

      SetActionEnabled(false);
      SetStatusText(LocalizedString.GetByIDS("PleaseWait"));
      // Every row is reset before any install starts, so stale progress or icons from an earlier
      // run are cleared together.
      foreach (UpdateControl updateControl in GetUpdateControls().Values)
      {
        updateControl.SetProgressValue(0);
        updateControl.SetIcon(ResourceHelper.Empty);
      }
      success = true;
      // Installation continues past a failure, so every row is attempted; one false result makes
      // the whole run fail, while an empty list counts as success.
      foreach (UpdateControl updateControl in GetUpdateControls().Values)
      {
        if (!updateControl.InstallUpdate())
        {
          success = false;
        }
      }
      if (success)
      {
        SetStatusText(LocalizedString.GetByIDS("DownloadSuccessMsg"));
      }
      else
      {
        SetStatusText(LocalizedString.GetByIDS("DownloadFailedMsg"));
      }
      return success;
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    private void InitializeComponent()
    {
      this.m_MessageLabel = new DevExpress.XtraEditors.LabelControl();
      this.m_ScrollableControl = new DevExpress.XtraEditors.XtraScrollableControl();
      this.m_UpdateControl = new Updater.UpdateControl();
      this.m_DoneButton = new DevExpress.XtraEditors.SimpleButton();
      this.m_ScrollableControl.SuspendLayout();
      this.SuspendLayout();
      // 
      // label
      // 
      this.m_MessageLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
      this.m_MessageLabel.Location = new System.Drawing.Point(21, 22);
      this.m_MessageLabel.Name = "label";
      this.m_MessageLabel.Size = new System.Drawing.Size(431, 13);
      this.m_MessageLabel.TabIndex = 0;
      this.m_MessageLabel.Text = "Please wait while these components are updated...";
      // 
      // panel1
      // 
      this.m_ScrollableControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
      this.m_ScrollableControl.Appearance.BackColor = System.Drawing.Color.White;
      this.m_ScrollableControl.Appearance.Options.UseBackColor = true;
      this.m_ScrollableControl.Controls.Add(this.m_UpdateControl);
      this.m_ScrollableControl.Location = new System.Drawing.Point(32, 41);
      this.m_ScrollableControl.Name = "m_ScrollableControl";
      this.m_ScrollableControl.Size = new System.Drawing.Size(420, 214);
      this.m_ScrollableControl.TabIndex = 1;
      // 
      // compTemplate
      // 
      this.m_UpdateControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.m_UpdateControl.SetIcon(null);
      this.m_UpdateControl.SetUpdate(null);
      this.m_UpdateControl.Location = new System.Drawing.Point(3, 3);
      this.m_UpdateControl.Name = "m_UpdateControl";
      this.m_UpdateControl.SetProgressBarStyle(System.Windows.Forms.ProgressBarStyle.Blocks);
      this.m_UpdateControl.SetProgressMaximum(100);
      this.m_UpdateControl.SetProgressValue(0);
      this.m_UpdateControl.SetProgressBarVisible(true);
      this.m_UpdateControl.Size = new System.Drawing.Size(397, 51);
      this.m_UpdateControl.TabIndex = 0;
      this.m_UpdateControl.Visible = false;
      // 
      // done
      // 
      this.m_DoneButton.Location = new System.Drawing.Point(367, 261);
      this.m_DoneButton.Name = "m_DoneButton";
      this.m_DoneButton.Size = new System.Drawing.Size(85, 24);
      this.m_DoneButton.TabIndex = 2;
      this.m_DoneButton.Text = "Avbryt";
      this.m_DoneButton.Click += new System.EventHandler(this.Cancel_Click);
      // 
      // UpdaterForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.AutoScroll = true;
      this.ClientSize = new System.Drawing.Size(464, 297);
      this.Controls.Add(this.m_DoneButton);
      this.Controls.Add(this.m_ScrollableControl);
      this.Controls.Add(this.m_MessageLabel);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.MaximizeBox = false;
      this.MinimumSize = new System.Drawing.Size(470, 325);
      this.Name = "UpdaterForm";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Live update";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.UpdaterForm_FormClosing);
      this.m_ScrollableControl.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    #endregion

    private LabelControl m_MessageLabel;
    private UpdateControl m_UpdateControl;
    private XtraScrollableControl m_ScrollableControl;
    private SimpleButton m_DoneButton;
  }
}
