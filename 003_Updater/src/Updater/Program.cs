/*
 * Runs an update session from a list file named on the command line. With one argument it
 * relaunches its own executable through the shell and exits. With two it loads the list, shows a
 * form with one row per update, downloads them in parallel, installs them and rebuilds product
 * databases. Everything runs on the main thread, which polls download state and pumps window
 * messages with Application.DoEvents instead of calling Application.Run. The static state field is
 * shared with OnActionRequested, which cancels downloads while downloading and ends the final wait
 * once finished. Main returns 0 on every path.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using TellaRa.Common.LiveUpdate;
using TellaRa.Common.Localization;
using TellaRa.Common.ProxySettings;
using TellaRa.iProSuite.DatabaseBuilder;
using DevExpress.XtraEditors;

namespace Updater
{
  internal static class Program
  {
    /// <summary>
    /// Phases shared between Main and the action button handler; in Idle and Installing the handler
    /// does nothing, so a click is ignored.
    /// </summary>
    private enum UpdateState
    {
      Idle,
      Downloading,
      Installing,
      Finished,
      Closed
    }

    private static UpdateState state;
    private static UpdaterForm form;

    [STAThread]
    internal static int Main(string[] args)
    {
      // Works on a fresh writable copy of the current culture so the three decimal separators can
      // be overwritten from the string table, whatever the user's regional settings say.
      Application.CurrentCulture = new CultureInfo(Application.CurrentCulture.Name);
      Application.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = StringTable.Get(1720403797);
      Application.CurrentCulture.NumberFormat.NumberDecimalSeparator = StringTable.Get(1720403797);
      Application.CurrentCulture.NumberFormat.PercentDecimalSeparator = StringTable.Get(1720403797);

      int result = 0;
      // Zero or more than two arguments end the run before any window is created.
      if (args.Length < 1 || args.Length > 2)
        return result;

      if (args.Length == 1)
      {
        // Starts a new process of this executable with a verb from the string table, passing the
        // single argument with its quotes stripped between a prefix and a suffix string; this
        // process does not wait for it.
        Process.Start(new ProcessStartInfo
        {
          UseShellExecute = true,
          WorkingDirectory = Environment.CurrentDirectory,
          FileName = Application.ExecutablePath,
          Verb = StringTable.Get(1720403805),
          Arguments = StringTable.Get(1720403785) + args[0].Replace("\"", string.Empty) + StringTable.Get(1720403830)
        });
        return result;
      }

      string listFile;
      // The second argument is the list path only when the upper-cased first argument matches one
      // of two switch strings; otherwise the first argument is the path and the second is ignored.
      if (args[0].ToUpper() == StringTable.Get(1720403838) || args[0].ToUpper() == StringTable.Get(1720403823))
        listFile = args[1];
      else
        listFile = args[0];

      if (!File.Exists(listFile))
        return result;

      Thread.Sleep(1000);

      UpdateList updateList = new UpdateList();
      updateList.Load(listFile);
      List<Update> updates = updateList.Updates;
      if (updates == null)
        return result;

      Application.EnableVisualStyles();
      Application.SetCompatibleTextRenderingDefault(false);

      Localization.Init();
      Language language = Language.FindByCode(updateList.LanguageCode);
      // Language fallback runs from the list's code to ID 1 to the first registered language;
      // Current is set to null when none is registered.
      if (language == null)
        language = Language.FindByID(1);
      if (language == null && Language.All.Count > 0)
        language = Language.All[0];
      Language.Current = language;

      ProxySettings proxySettings = new ProxySettings();
      proxySettings.Load();

      form = new UpdaterForm();
      form.SetStatusText(LocalizedString.GetByIDS(StringTable.Get(1720403738), StringTable.Get(1720403754)));
      form.AddActionRequested(new EventHandler(OnActionRequested));

      foreach (Update update in updates)
      {
        UpdateControl control = form.AddUpdateControl(update);
        control.SetIcon(ResourceHelper.GetWaitingImage());
        // At first only updates that need a download show a progress bar; installation later shows
        // the bar on every row.
        control.SetProgressBarVisible(update.NeedDownload);
      }

      form.Show();
      // Downloading must be set before the button is enabled, so that a click during downloads
      // offers cancellation.
      state = UpdateState.Downloading;
      form.SetActionEnabled(true);

      foreach (UpdateControl control in form.GetUpdateControls().Values)
        control.StartDownload(proxySettings.Proxy, null);

      bool finished;
      // Polls every 200 ms, pumping messages so the form repaints and the cancel button works,
      // until no control reports a download in progress.
      do
      {
        Thread.Sleep(200);
        Application.DoEvents();
        finished = true;
        foreach (UpdateControl control in form.GetUpdateControls().Values)
        {
          if (control.IsDownloadInProgress())
          {
            finished = false;
            break;
          }
        }
      } while (!finished);

      Thread.Sleep(1000);
      Application.DoEvents();

      bool downloadFailed = false;
      bool downloadIncomplete = false;
      // An Error status sets the failure flag and the scan goes on, while a needed download left
      // in None or Canceled sets the incomplete flag and stops the scan. For example, statuses
      // Error then Canceled set both flags and show the failure text, but Canceled then Error
      // stops early and shows the incomplete text.
      foreach (Update update in updates)
      {
        if (update.Status == UpdateStatus.Error)
        {
          downloadFailed = true;
        }
        else if (update.NeedDownload && (update.Status == UpdateStatus.None || update.Status == UpdateStatus.Canceled))
        {
          downloadIncomplete = true;
          break;
        }
      }

      if (!downloadIncomplete && !downloadFailed)
      {
        state = UpdateState.Installing;
        // The button stays disabled throughout installation, so nothing can be cancelled or closed
        // mid-install.
        form.SetActionEnabled(false);
        form.SetStatusText(LocalizedString.GetByIDS(StringTable.Get(1720403913), StringTable.Get(1720403862)));
        foreach (UpdateControl control in form.GetUpdateControls().Values)
        {
          control.SetProgressBarVisible(true);
          control.SetProgressValue(0);
          control.SetIcon(ResourceHelper.GetWaitingImage());
        }
        Application.DoEvents();

        Dictionary<string, List<Product>> selectedProducts = new Dictionary<string, List<Product>>();
        // Each distinct non-empty common database folder has its product selection loaded before
        // any update installs, so the rebuilds below use the selection as it stood before
        // installation.
        List<string> folders = updateList.Updates
          .Where(u => !string.IsNullOrEmpty(u.CommonDBFolder))
          .Select(u => u.CommonDBFolder)
          .Distinct()
          .ToList();
        foreach (string folder in folders)
          selectedProducts.Add(folder, ProductsDB.LoadSelectedProductsList(folder));

        bool installFailed = false;
        // Every control is installed even after an earlier one fails; a failure only sets the
        // flag.
        foreach (UpdateControl control in form.GetUpdateControls().Values)
        {
          if (!control.InstallUpdate())
            installFailed = true;
        }

        // Build runs once per update rather than once per folder, so two updates sharing a folder
        // rebuild it twice, each with its own product ID and activation code.
        foreach (Update update in updateList.Updates)
        {
          if (update.CommonDBFolder != null && selectedProducts.ContainsKey(update.CommonDBFolder) && selectedProducts[update.CommonDBFolder] != null)
          {
            form.SetStatusText(LocalizedString.GetByIDS(StringTable.Get(1720403890), StringTable.Get(1720403548)));
            Application.DoEvents();
            if (ProductsDB.Build(proxySettings.Proxy, update.ProductID, update.ActivationCode, selectedProducts[update.CommonDBFolder], update.CommonDBFolder, null) != ProductsDB.Result.Success)
              installFailed = true;
          }
        }

        if (!installFailed)
          form.SetStatusText(LocalizedString.GetByIDS(StringTable.Get(1720403557), StringTable.Get(1720403470)));
        else
          form.SetStatusText(LocalizedString.GetByIDS(StringTable.Get(1720403668), StringTable.Get(1720403681)));
      }
      else if (downloadFailed)
      {
        form.SetStatusText(LocalizedString.GetByIDS(StringTable.Get(1720403633), StringTable.Get(1720403292)));
      }
      else
      {
        form.SetStatusText(LocalizedString.GetByIDS(StringTable.Get(1720403327), StringTable.Get(1720403211)));
      }

      // After the result text is shown, the relabelled button is enabled and Main pumps messages
      // until the handler sets Closed.
      state = UpdateState.Finished;
      form.SetActionText(LocalizedString.GetByIDS(StringTable.Get(1720403413), StringTable.Get(1720403452)));
      form.SetActionEnabled(true);

      while (state == UpdateState.Finished)
        Application.DoEvents();

      result = 0;
      return result;
    }

    private static void OnActionRequested(object sender, EventArgs args)
    {
      switch (state)
      {
        case UpdateState.Downloading:
          // A Yes answer cancels the download on every control, and Main's polling loop ends once
          // none reports progress; No leaves the downloads running.
          if (XtraMessageBox.Show(LocalizedString.GetByIDS(StringTable.Get(1720403432), StringTable.Get(1720403360)), Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
          {
            foreach (UpdateControl control in form.GetUpdateControls().Values)
              control.CancelDownload();
          }
          break;
        case UpdateState.Finished:
          // Clicking after the run has finished ends the wait loop in Main, which then returns.
          state = UpdateState.Closed;
          break;
      }
    }
  }
}
