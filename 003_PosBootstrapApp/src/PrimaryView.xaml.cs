/*
 * Drives a bootstrapper window that decides by itself whether to install or uninstall the POS
 * package, and reports each step through bindable properties. The constructor subscribes to four
 * engine events. When detection reports the package with id "Pos", its state picks an action:
 * absent installs, present uninstalls, obsolete removes the old copy. The action is recorded in
 * Action, and the matching method asks the engine to plan. A successful plan triggers Apply, and
 * apply completion branches on the recorded Action to launch the client, wait for the user, or
 * shut down.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;

namespace PosBootstrapApp
{
    public partial class PrimaryView : Window, INotifyPropertyChanged
    {
        #region ApplicationAction enum

        /// <summary>
        /// Records which path was chosen after detection; OnApplyComplete and the progress title
        /// both branch on it, and it stays null until detection picks an action.
        /// </summary>
        private enum ApplicationAction
        {
            Install,
            Uninstall,
            /// <summary>
            /// Chosen when the package state is Obsolete; it plans an ordinary uninstall, but
            /// neither panel branch in SetupUiForCurrentAction matches it, and apply completion
            /// exits without waiting for the user.
            /// </summary>
            UninstallObsolete
        }

        #endregion

        #region Private Members

        /// <summary>
        /// Backing fields for the bound properties below; change them only through those properties
        /// so PropertyChanged fires and the visibility change is logged.
        /// </summary>
        private bool _showWindowInTaskbar;
        private bool _showWindow;
        private bool _showInstallPanel;
        private bool _showUninstallPanel;
        private bool _uninstallFinished;
        private string _progressText;

        #endregion

        #region Public Members

        /// <summary>
        /// Raised by Notify; it stays null until the view's bindings or other code subscribe.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion


        #region Constructor

        /// <summary>
        /// Needs a non-null App, because every handler and visibility setter logs through
        /// Bootstrapper. The engine handlers are not unsubscribed anywhere in this class.
        /// </summary>
        public PrimaryView(App bootstrapper)
        {
            InitializeComponent();
            Bootstrapper = bootstrapper;

            Bootstrapper.ExecuteProgress += Bootstrapper_ExecuteProgress;
            Bootstrapper.DetectPackageComplete += OnDetectPackageComplete;
            Bootstrapper.PlanComplete += OnPlanComplete;
            Bootstrapper.ApplyComplete += OnApplyComplete;
        }
        #endregion

        #region Properties (Public)

        public bool ShowWindowInTaskbar
        {
            get { return _showWindowInTaskbar; }
            set
            {
                _showWindowInTaskbar = value;
                Notify("ShowWindowInTaskbar");
                // Each visibility setter raises PropertyChanged and logs even when the new value
                // equals the old one, so the log shows every UI update that
                // SetupUiForCurrentAction makes.
                Bootstrapper.Log("Taskbar icon visibility updated to " + value);
            }
        }

        public bool ShowWindow
        {
            get { return _showWindow; }
            set
            {
                _showWindow = value;
                Notify("ShowWindow");
                Bootstrapper.Log("Window visibility updated to " + value);
            }
        }

        public bool ShowInstallPanel
        {
            get { return _showInstallPanel; }
            set
            {
                _showInstallPanel = value;
                Notify("ShowInstallPanel");
                Bootstrapper.Log("Install panel visibility updated to " + value);
            }
        }

        public bool ShowUninstallPanel
        {
            get { return _showUninstallPanel; }
            set
            {
                _showUninstallPanel = value;
                Notify("ShowUninstallPanel");
                Bootstrapper.Log("Uninstall panel visibility updated to " + value);
            }
        }

        public bool UninstallFinished
        {
            get { return _uninstallFinished; }
            set
            {
                _uninstallFinished = value;
                Notify("UninstallFinished");
                Bootstrapper.Log("Uninstall finished button visibility updated to " + value);
            }
        }

        //Store the text that needs to be displayed on the bottom of the installation box
        public string ProgressText
        {
            get { return _progressText; }
            set
            {
                _progressText = value;
                Notify("ProgressText");
            }
        }

        /// <summary>
        /// Set once in the constructor; the private setter keeps other classes from swapping the
        /// App instance that the handlers rely on.
        /// </summary>
        public App Bootstrapper { get; private set; }

        #endregion

        #region Implementation of INotifyPropertyChanged

        /// <summary>
        ///     This is the notify function that allows the user interface to update based on a change to a property.
        /// </summary>
        /// <param name="propertyName">The name of the property that has changed</param>
        protected void Notify([CallerMemberName] string propertyName = null)
        {
            // With no subscribers the change is silently dropped.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion

        #region Private Functions

        /// <summary>
        /// Force-stops every process whose name matches the POS client, ignoring case, so the
        /// client is closed before planning starts. Any exception while listing or killing is
        /// logged and swallowed, so the install or uninstall still continues.
        /// </summary>
        private void KillRunningProcesses()
        {
            try
            {
                LogAndUpdateProgress("Making sure your POS is closed");

                var runningProcess = from proc in Process.GetProcesses()
                    where proc.ProcessName.Equals("Zenlelix.Brabenix.Client", StringComparison.CurrentCultureIgnoreCase)
                    select proc;

                Bootstrapper.Log(string.Format("Found {0} processes with the name {1}", runningProcess.Count(),
                    "Zenlelix.Brabenix.Client"));

                // The query is lazy, so Count above and ToList here each enumerate the running
                // processes separately.
                runningProcess.ToList().ForEach(proc => proc.Kill());
            }
            catch (Exception ex)
            {
                Bootstrapper.Log("Failed to kill process Zenlelix.Brabenix.Client", ex);
            }
        }

        /// <summary>
        /// Keeps the on-screen status line and the log in step for messages that both should show.
        /// </summary>
        private void LogAndUpdateProgress(string text)
        {
            ProgressText = text;
            Bootstrapper.Log(text);
        }

        private void InstallExecute()
        {
            try
            {
                // Action must be set before SetupUiForCurrentAction, which reads it to choose the
                // install panel.
                Action = ApplicationAction.Install;

                KillRunningProcesses();
                SetupUiForCurrentAction();
                Bootstrapper.Log("Install starting");
                // The plan result arrives later in OnPlanComplete; an exception thrown here only
                // sets the status text and logs.
                Bootstrapper.Engine.Plan(LaunchAction.Install);
            }
            catch (Exception e)
            {
                ProgressText = "Install failed";
                Bootstrapper.Log("Install failed", e);
            }
        }

        /// <summary>
        /// Builds the status line from the overall percentage. For example, Action Install with
        /// OverallPercentage 42 gives "Loading POS: 42%". Any other action, including
        /// UninstallObsolete, reads "Uninstalling". With no action yet the title is empty, giving "
        /// POS: 42%".
        /// </summary>
        private void Bootstrapper_ExecuteProgress(object sender, ExecuteProgressEventArgs e)
        {
            if (e == null)
            {
                return;
            }

            var titleText = Action.HasValue
                ? (Action == ApplicationAction.Install ? "Loading" : "Uninstalling")
                : string.Empty;
            var progressText = string.Format("{0} POS: {1}%", titleText, e.OverallPercentage);

            Bootstrapper.Log("Updating Execute Progress: " + progressText);
            ProgressText = progressText;
        }

        private void UninstallExecute()
        {
            try
            {
                // Set before SetupUiForCurrentAction so the uninstall panel is the one shown.
                Action = ApplicationAction.Uninstall;

                KillRunningProcesses();
                SetupUiForCurrentAction();

                LogAndUpdateProgress("Uninstall Started");
                Bootstrapper.Engine.Plan(LaunchAction.Uninstall);
            }
            catch (Exception e)
            {
                ProgressText = "Uninstall failed";
                Bootstrapper.Log("Uninstall failed", e);
            }
        }

        private void UninstallObsoleteExecute()
        {
            try
            {
                SetupUiForCurrentAction();
                Action = ApplicationAction.UninstallObsolete;

                Bootstrapper.Log("Uninstall obsolete started");
                Bootstrapper.Engine.Plan(LaunchAction.Uninstall);
            }
            catch (Exception e)
            {
                Bootstrapper.Log("Uninstall obsolete failed", e);
            }
        }

        /// <summary>
        /// Shuts down the dispatcher exposed by App. Plan failure, the install result, an
        /// unattended uninstall, obsolete removal, an apply error and the close button all end
        /// here.
        /// </summary>
        private void ExitExecute()
        {
            Bootstrapper.Log("Closing installer...");
            App.BootstrapperDispatcher.InvokeShutdown();
        }

        #endregion

        #region Properties (Private)

        private ApplicationAction? Action { get; set; }

        #endregion

        #region Detection & Execute

        private void OnDetectPackageComplete(object sender, DetectPackageCompleteEventArgs e)
        {
            Bootstrapper.Log("Detect package complete event fired for " + e.PackageId);
            // Detection reports each package; only the package with id "Pos" drives the action.
            if (e.PackageId != "Pos")
            {
                return;
            }

            PackageState state = e.State;

            Bootstrapper.Log("Detect package completed. State: " + state);

            // States other than Absent, Present and Obsolete start nothing, so the installer stays
            // idle.
            if (state == PackageState.Absent)
            {
                InstallExecute();
            }
            else if (state == PackageState.Present)
            {
                UninstallExecute();
            }
            else if (state == PackageState.Obsolete)
            {
                UninstallObsoleteExecute();
            }
        }

        private void SetupUiForCurrentAction()
        {
            Bootstrapper.Log("Updating the ui based on the current action");
            // In any display mode other than Full, all UI is hidden regardless of Action.
            if (Bootstrapper.Command.Display != Display.Full)
            {
                ShowWindow = false;
                ShowWindowInTaskbar = false;
                ShowInstallPanel = false;
                ShowUninstallPanel = false;
                return;
            }

            if (Action == ApplicationAction.Install)
            {
                ShowWindow = true;
                ShowWindowInTaskbar = true;
                ShowInstallPanel = true;
                ShowUninstallPanel = false;
            }
            else if (Action == ApplicationAction.Uninstall)
            {
                ShowWindow = true;
                ShowWindowInTaskbar = true;
                ShowInstallPanel = false;
                ShowUninstallPanel = true;
            }
        }

        private void OnPlanComplete(object sender, PlanCompleteEventArgs e)
        {
            Bootstrapper.Log("Plan completed");
            // Negative status values are failures under the HRESULT convention. The status text is
            // set first so the failure is logged before the installer exits.
            if (e.Status < 0)
            {
                LogAndUpdateProgress("Planning failed");
                ExitExecute();
                return;
            }

            Bootstrapper.Log("Apply started");
            // IntPtr.Zero passes no parent window handle; the outcome is reported to
            // OnApplyComplete.
            Bootstrapper.Engine.Apply(IntPtr.Zero);
        }

        private void OnApplyComplete(object sender, ApplyCompleteEventArgs e)
        {
            Bootstrapper.Log("Apply Completed");
            try
            {
                if (Action == ApplicationAction.Install)
                {
                    if (e.Status < 0)
                    {
                        LogAndUpdateProgress("Install failed");
                        ExitExecute();
                        return;
                    }

                    Bootstrapper.Log("Install completed");
                    // Hides the window, then starts the installed client at ProgramFilesFolder
                    // plus a fixed relative path. The concatenation adds no separator, so it
                    // relies on the engine variable ending in a backslash.
                    ShowWindow = false;
                    ShowWindowInTaskbar = false;
                    var executablePath = Bootstrapper.Engine.StringVariables["ProgramFilesFolder"] +
                                         "BRABENIX\\POS\\Zenlelix.Brabenix.Client.exe";

                    Process.Start(executablePath);

                    ExitExecute();
                }
                else if (Action == ApplicationAction.Uninstall)
                {
                    // In full display mode uninstall does not exit by itself; the close button
                    // (Button_Click) ends the installer.
                    if (Bootstrapper.Command.Display != Display.Full)
                    {
                        Bootstrapper.Log("Uninstall finshed");
                        ExitExecute();
                        return;
                    }

                    // Shows the finished button; clicking it reaches ExitExecute through
                    // Button_Click.
                    UninstallFinished = true;
                    Bootstrapper.Log("Uninstall finshed...waiting for user to click close");
                }
                else if (Action == ApplicationAction.UninstallObsolete)
                {
                    Bootstrapper.Log("Uninstall obsolete completed");
                    ExitExecute();
                }
            }
            catch (Exception ex)
            {
                // Any exception, such as Process.Start not finding the executable, is logged and
                // still ends the installer.
                Bootstrapper.Log("OnApplyComplete failed", ex);
                ExitExecute();
            }
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Handler for the close button shown after a full-UI uninstall; it simply ends the
        /// installer.
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            ExitExecute();
        }


        #endregion
    }
}
