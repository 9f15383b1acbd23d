/*
 * Shows one update as a row with an icon, a title and a progress bar, and drives that update's
 * download and installation. StartDownload subscribes to the update's progress and completion
 * events. Those events resize and fill the bar or pick the success or error icon, then pass the
 * event on to handlers registered through the Add methods. InstallUpdate runs the update's
 * installation synchronously, with a marquee bar showing while it runs.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using TellaRa.Common.LiveUpdate;
using DevExpress.XtraEditors;

namespace Updater
{
  public sealed partial class UpdateControl : XtraUserControl
  {
    /// <summary>
    /// Handler chains invoked after the control's own handling; they change only through the
    /// lock-free add and remove methods below.
    /// </summary>
    private DownloadProgressChangedEventHandler downloadProgressChanged;
    private AsyncCompletedEventHandler downloadCompleted;
    private Update update;
    private IContainer components;
    private PictureBox iconPictureBox;
    private ProgressBar progressBar;
    private LabelControl titleLabel;

    public UpdateControl()
    {
      InitializeComponent();
    }

    public UpdateControl(Update update) : this()
    {
      this.update = update;
      Text = update.UpdateName;
    }

    /// <summary>
    /// Combines the handler onto a snapshot of the chain, and CompareExchange stores the result
    /// only if the field still holds that snapshot. If another thread added a handler in between,
    /// the returned chain differs from the snapshot, so the loop combines again onto it and no
    /// handler is lost.
    /// </summary>
    public void AddDownloadProgressHandler(DownloadProgressChangedEventHandler handler)
    {
      DownloadProgressChangedEventHandler current = downloadProgressChanged;
      DownloadProgressChangedEventHandler previous;
      do
      {
        previous = current;
        DownloadProgressChangedEventHandler combined = (DownloadProgressChangedEventHandler)Delegate.Combine(previous, handler);
        current = Interlocked.CompareExchange(ref downloadProgressChanged, combined, previous);
      } while (current != previous);
    }

    /// <summary>
    /// Same retry loop with Delegate.Remove; a handler not in the chain leaves it unchanged, and
    /// the loop ends on its first pass.
    /// </summary>
    public void RemoveDownloadProgressHandler(DownloadProgressChangedEventHandler handler)
    {
      DownloadProgressChangedEventHandler current = downloadProgressChanged;
      DownloadProgressChangedEventHandler previous;
      do
      {
        previous = current;
        DownloadProgressChangedEventHandler reduced = (DownloadProgressChangedEventHandler)Delegate.Remove(previous, handler);
        current = Interlocked.CompareExchange(ref downloadProgressChanged, reduced, previous);
      } while (current != previous);
    }

    /// <summary>
    /// Same lock-free pattern as for the progress handlers, applied to the completion chain.
    /// </summary>
    public void AddDownloadCompletedHandler(AsyncCompletedEventHandler handler)
    {
      AsyncCompletedEventHandler current = downloadCompleted;
      AsyncCompletedEventHandler previous;
      do
      {
        previous = current;
        AsyncCompletedEventHandler combined = (AsyncCompletedEventHandler)Delegate.Combine(previous, handler);
        current = Interlocked.CompareExchange(ref downloadCompleted, combined, previous);
      } while (current != previous);
    }

    public void RemoveDownloadCompletedHandler(AsyncCompletedEventHandler handler)
    {
      AsyncCompletedEventHandler current = downloadCompleted;
      AsyncCompletedEventHandler previous;
      do
      {
        previous = current;
        AsyncCompletedEventHandler reduced = (AsyncCompletedEventHandler)Delegate.Remove(previous, handler);
        current = Interlocked.CompareExchange(ref downloadCompleted, reduced, previous);
      } while (current != previous);
    }

    public Update GetUpdate()
    {
      return update;
    }

    public void SetUpdate(Update update)
    {
      this.update = update;
    }

    /// <summary>
    /// Text reads and writes the title label, so the constructor's assignment shows the update name
    /// in the row.
    /// </summary>
    public override string Text
    {
      get { return titleLabel.Text; }
      set { titleLabel.Text = value; }
    }

    public bool IsProgressBarVisible()
    {
      return progressBar.Visible;
    }

    public void SetProgressBarVisible(bool visible)
    {
      progressBar.Visible = visible;
    }

    public int GetProgressValue()
    {
      return progressBar.Value;
    }

    public void SetProgressValue(int value)
    {
      progressBar.Value = value;
    }

    public int GetProgressMaximum()
    {
      return progressBar.Maximum;
    }

    public void SetProgressMaximum(int maximum)
    {
      progressBar.Maximum = maximum;
    }

    public Image GetIcon()
    {
      return iconPictureBox.Image;
    }

    public void SetIcon(Image image)
    {
      iconPictureBox.Image = image;
    }

    public ProgressBarStyle GetProgressBarStyle()
    {
      return progressBar.Style;
    }

    public void SetProgressBarStyle(ProgressBarStyle style)
    {
      progressBar.Style = style;
    }

    /// <summary>
    /// A control without an update counts as idle, so Main's polling loop does not wait on it.
    /// </summary>
    public bool IsDownloadInProgress()
    {
      if (update == null)
        return false;
      return update.DownloadInProgress;
    }

    /// <summary>
    /// Does nothing without an update or when the update needs no download.
    /// </summary>
    public void StartDownload(IWebProxy proxy, object userToken)
    {
      if (update != null && update.NeedDownload)
      {
        update.DownloadProgressChanged += new DownloadProgressChangedEventHandler(OnDownloadProgressChanged);
        update.DownloadFileCompleted += new AsyncCompletedEventHandler(OnDownloadFileCompleted);
        update.DownloadAsync(proxy, userToken);
      }
    }

    public void CancelDownload()
    {
      if (update != null)
        update.CancelAsync();
    }

    /// <summary>
    /// The marquee style and DoEvents come before the blocking Install call so the animation is on
    /// screen first. Afterwards the bar is filled to its maximum and returned to blocks. The method
    /// returns false without touching the row when there is no update.
    /// </summary>
    public bool InstallUpdate()
    {
      bool installed = false;
      if (update != null)
      {
        SetProgressBarStyle(ProgressBarStyle.Marquee);
        Application.DoEvents();
        installed = update.Install();
        SetIcon(installed ? ResourceHelper.GetSuccessImage() : ResourceHelper.GetErrorImage());
        SetProgressValue(GetProgressMaximum());
        SetProgressBarStyle(ProgressBarStyle.Blocks);
        Application.DoEvents();
      }
      return installed;
    }

    private void OnDownloadProgressChanged(object sender, DownloadProgressChangedEventArgs args)
    {
      // The maximum is set before the value because a value above the old maximum would be
      // rejected. For example, 2,000,000 of 5,000,000 bytes sets the maximum to 5,000,000 and then
      // the value to 2,000,000. With no known total, the bar keeps its last values, but the event
      // is still forwarded.
      if (args.TotalBytesToReceive > 0)
      {
        SetProgressMaximum((int)args.TotalBytesToReceive);
        SetProgressValue((int)args.BytesReceived);
      }
      if (downloadProgressChanged != null)
        downloadProgressChanged(sender, args);
    }

    private void OnDownloadFileCompleted(object sender, AsyncCompletedEventArgs args)
    {
      // The icon follows the update's own status rather than the event arguments, so any outcome
      // other than Downloaded, including a cancel, shows the error icon.
      SetIcon(GetUpdate().Status == UpdateStatus.Downloaded ? ResourceHelper.GetSuccessImage() : ResourceHelper.GetErrorImage());
      if (downloadCompleted != null)
        downloadCompleted(sender, args);
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
        components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// Lays out a 400 by 48 row with the icon at the left; the anchors make the title and the bar
    /// stretch with the control's width.
    /// </summary>
    private void InitializeComponent()
    {
      iconPictureBox = new PictureBox();
      progressBar = new ProgressBar();
      titleLabel = new LabelControl();
      ((ISupportInitialize)iconPictureBox).BeginInit();
      SuspendLayout();
      // 
      // iconPictureBox
      // 
      iconPictureBox.BackColor = Color.Transparent;
      iconPictureBox.Location = new Point(3, 3);
      iconPictureBox.Name = StringTable.Get(1720403144);
      iconPictureBox.Size = new Size(20, 20);
      iconPictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
      iconPictureBox.TabIndex = 9;
      iconPictureBox.TabStop = false;
      // 
      // progressBar
      // 
      progressBar.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      progressBar.Location = new Point(29, 25);
      progressBar.MarqueeAnimationSpeed = 50;
      progressBar.Name = StringTable.Get(1720403195);
      progressBar.Size = new Size(368, 20);
      progressBar.TabIndex = 8;
      // 
      // titleLabel
      // 
      titleLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      titleLabel.AutoSizeMode = LabelAutoSizeMode.None;
      titleLabel.Location = new Point(29, 6);
      titleLabel.Name = StringTable.Get(1720403181);
      titleLabel.Size = new Size(368, 13);
      titleLabel.TabIndex = 7;
      titleLabel.Text = StringTable.Get(1720403097);
      // 
      // UpdateControl
      // 
      AutoScaleDimensions = new SizeF(6f, 13f);
      AutoScaleMode = AutoScaleMode.Font;
      Controls.Add(iconPictureBox);
      Controls.Add(progressBar);
      Controls.Add(titleLabel);
      Name = StringTable.Get(1720403129);
      Size = new Size(400, 48);
      ((ISupportInitialize)iconPictureBox).EndInit();
      ResumeLayout(false);
    }
  }
}
