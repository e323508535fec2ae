/*
 * Coordinates the main window of the connection tool. The constructor installs the configuration
 * back ends, builds the task guide and instrument explorer views, and subscribes this controller
 * to their application and context-menu events, so nearly all work flows through
 * ReceiveApplicationEvent. That handler picks a target tree node from the event payload, or the
 * last selected node, and dispatches to discovery, resource edits, dialogs, manuals, websites and
 * external tools. The expected order is InitializeDiscovery, then Start, which selects the root
 * node, clears undo, starts the two watchers and shows the window. Exit or Reboot saves, then runs
 * the shared non-saving shutdown that Dispose also uses. Manuals and the samples folder opened as
 * processes are kept in one list so that shutdown can kill any still running.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Agilent.TMFramework.InternalUtils.WinForms;
using Microsoft.Win32;

namespace Agilent.TMFramework.Connectivity {
   // ApplicationController

   public partial class ApplicationController : IDisposable {

      // ApplicationController: Constructors ***********************************

      // Construct this ApplicationController with given parameters.
      public ApplicationController(ApplicationWindow window, ApplicationServices services) {

         // Set new IConfigAgentDiscovery and IConfigDataManager for IocAgent.
         IocAgent.AgentDiscovery = new ConfigAgentDiscoveryIntfcfg();
         // These IocAgent assignments are static, so they apply to every IocAgent user in the
         // process. They run before any view below is constructed, so anything those constructors
         // reach through IocAgent sees these two implementations.
         IocAgent.ConfigurationDataManager = new ConfigDataManagerRegistry();

         // Set this ApplicationController's services.
         m_services = services;

         // Set this ApplicationController's help.
         m_help = services.HelpWrapper;

         // Set this ApplicationController's settings manager.
         m_settings = services.SettingsManager;

         // Set this ApplicationController's undo stack.
         m_undo = services.UndoStack;

         // Register as listener for UndoStackEvents from the UndoStack.
         this.SendProgressEvent += new ProgressEventHandler(SplashManager.SplashScreen.ReceiveProgressEvent);
         // Progress raised through OnProgressEvent goes straight to the splash screen. Undo stack
         // events reach ReceiveUndoStackEvent, which refreshes the toolbar only for Restore
         // events.
         m_undo.SendUndoStackEvent += new UndoStackEventHandler(this.ReceiveUndoStackEvent);

         // Set this ApplicationController's application window.
         m_applicationWindow = window;

         // Register as listener for application events from the ApplicationWindow.
         m_applicationWindow.SendApplicationEvent += new ApplicationEventHandler(this.ReceiveApplicationEvent);

         // Construct this ApplicationController's TaskGuideView and TaskGuideController.
         m_taskGuideView = new TaskGuideView(services);
         // The pages are added before the title is set and before the controller is read, so the
         // controller taken below belongs to a fully populated view.
         m_taskGuideView.AddPages(m_taskGuideView);
         m_taskGuideView.ViewTitle = ResMgr.GetString("ViewTitle_TaskGuide");
         // The explicit cast throws InvalidCastException if the view's controller is not a
         // TaskGuideController, and that would abort construction before any later wiring runs.
         m_taskGuideController = (TaskGuideController) m_taskGuideView.ViewController;

         // Register as listener for application and context menu events from the TaskGuideController.
         m_taskGuideController.SendApplicationEvent += new ApplicationEventHandler(this.ReceiveApplicationEvent);
         // Both the window and the task guide controller feed the same handler, so events are
         // handled the same way whichever of them sends them.
         m_taskGuideController.SendContextMenuEvent += new ContextMenuEventHandler(this.ReceiveContextMenuEvent);

         // Construct this ApplicationController's InstrumentExplorerView and InstrumentExplorerController.
         m_instrumentExplorerView = new InstrumentExplorerView(services);
         m_instrumentExplorerView.ViewTitle = ResMgr.GetString("ViewTitle_InstrumentExplorer");
         // Discovery, resource edits, reboot checks and remote server control all go through this
         // explorer controller.
         m_instrumentExplorerController = m_instrumentExplorerView.IocExplorer;

         // Register as listener for application and context menu events from the InstrumentExplorerView.
         m_instrumentExplorerView.SendApplicationEvent += new ApplicationEventHandler(this.ReceiveApplicationEvent);
         // The explorer view shares the handlers with the task guide. Its context-menu events
         // therefore also reach ReceiveContextMenuEvent, which adds instrument items only when the
         // sender is a tree node.
         m_instrumentExplorerView.SendContextMenuEvent += new ContextMenuEventHandler(this.ReceiveContextMenuEvent);

         // Set the active views in this ApplicationController's application window.
         m_applicationWindow.ActiveGuideView = m_taskGuideView;
         // The guide view and the operational view are placed in the window here. The window is
         // shown only later, when the Start event is handled.
         m_applicationWindow.ActiveOperationalView = m_instrumentExplorerView;

         // Construct this ApplicationController's collections for keeping track of spawned processes.
         m_processList = new ArrayList();

         // Construct this ApplicationController's ConfigurationWatcher.
         m_configurationWatcher = new ConfigurationWatcher();
         // Configuration watcher events go to the window's own handler rather than directly to
         // this controller. They only begin after PerformApplicationStartup calls Start on the
         // watcher.
         m_configurationWatcher.SendApplicationEvent += new ApplicationEventHandler(m_applicationWindow.ReceiveApplicationEvent);

         // Construct this ApplicationController's RemoteIoWatcher.
         m_remoteIoWatcher = new RemoteIoWatcher();
         // The remote I/O watcher is wired the same way as the configuration watcher and is also
         // started only during startup. Both watchers are stopped in
         // PerformNonSaveApplicationShutdown.
         m_remoteIoWatcher.SendApplicationEvent += new ApplicationEventHandler(m_applicationWindow.ReceiveApplicationEvent);
      }


      // Destruct this ApplicationController.
      ~ApplicationController() {

         // Invoke virtual Dispose(false) - GC has already reclaimed all managed objects.
         this.Dispose(false);
      }


      // ApplicationController: IDisposable Implementation *********************

      // Return resources explicitly.
      public void Dispose() {

         // Invoke virtual Dispose(true). 
         this.Dispose(true);

         // Prevent GC from calling the destructor.
         GC.SuppressFinalize(this);
      }


      // ApplicationController: Virtual Methods ********************************

      private void Dispose(bool disposing) {

         // Check to see if this ApplicationController has already been disposed.
         if (!m_disposed) {

            // Check whether disposing is true.
            if (disposing) {
               // Only the explicit Dispose path runs the shutdown steps. The finalizer path only
               // sets the flag, because the objects those steps use may already be gone. This path
               // never saves; saving happens only in PerformApplicationShutdown.
               this.PerformNonSaveApplicationShutdown();
            }
         }
         // The flag is set on both paths, so a second Dispose call, or the finalizer after a
         // manual Dispose, skips the shutdown work.
         m_disposed = true;
      }


      // ApplicationController: Public Interface ************************

      // ApplicationController: Properties *************************************

      // Return the IxTreeNode selected in the instrument explorer view.
      public IxTreeNode SelectedIxTreeNode {
         get {
            // The value stays null until the first ExplorerContextChanged event stores a node. A
            // later event carrying a non-node payload sets it back to null.
            return m_selectedIxTreeNode;
         }
      }


      // Return the IocElement selected in the instrument explorer view.
      public IocElement SelectedIocElement {
         get {
            // Null while no node is selected (before the first ExplorerContextChanged event, or
            // after one with a non-node payload).
            return (m_selectedIxTreeNode != null) ? m_selectedIxTreeNode.IocElement : null;
         }
      }


      public bool IsAddInstrumentAllowed (IxTreeNode selectedNode) {
         // ExplorerContextChanged uses this so the task guide can enable or disable its
         // add-instrument task for the node just selected.
         return m_instrumentExplorerController.AddInstrumentAllowed (selectedNode);
      }

      public bool IsAceHelpFilePresent() {
         // Each presence check below looks at the file system at call time and nothing is cached.
         // A file installed or removed while the tool runs changes the next answer.
         return File.Exists(IoPaths.AceHelpFile);
      }
      public bool IsTallalor488HelpFilePresent() {
         return File.Exists(IoPaths.Tallalor488HelpFile);
      }
      public bool IsAgilent82350GuidePresent() {
         return File.Exists(IoPaths.Agilent82350Guide);
      }
      public bool IsAgilent82351GuidePresent() {
         return File.Exists(IoPaths.Agilent82351Guide);
      }
      public bool IsAgilent82357GuidePresent() {
         return File.Exists(IoPaths.Agilent82357Guide);
      }
      public bool IsAgilentE5810GuidePresent() {
         return File.Exists(IoPaths.AgilentE5810Guide);
      }
      public bool IsAgilentE5805GuidePresent() {
         return File.Exists(IoPaths.AgilentE5805Guide);
      }
      public bool IsAgilentE5813GuidePresent() {
         return File.Exists(IoPaths.AgilentE5813Guide);
      }
      public bool IsConnectivityGuidePresent() {
         return File.Exists(IoPaths.ConnectivityGuide);
      }
      public bool IsGettingStartedGuidePresent() {
         return File.Exists(IoPaths.GettingStartedGuide);
      }
      public bool IsIoLibrariesReadmePresent() {
         return File.Exists(IoPaths.IoLibrariesReadme);
      }
      public bool IsSiclGuidePresent() {
         return File.Exists(IoPaths.SiclGuide);
      }
      public bool IsSiclHelpFilePresent() {
         return File.Exists(IoPaths.SiclHelpFile);
      }
      public bool IsInteractiveIOHelpFilePresent() {
         return File.Exists(IoPaths.InteractiveIOHelpFile);
      }
      public bool IsInteractiveLXIHelpFilePresent() {
         return File.Exists(IoPaths.InteractiveLXIHelpFile);
      }
      public bool IsIOMonitorHelpFilePresent() {
         return File.Exists(IoPaths.IOMonitorHelpFile);
      }
      public bool IsLXICAPIHelpFilePresent() {
         return File.Exists(IoPaths.LXICAPIHelpFile);
      }
      public bool IsLXIManagerHelpFilePresent() {
         return File.Exists(IoPaths.LXIManagerHelpFile);
      }
      public bool IsTroubleshootingHelpFilePresent() {
         return File.Exists(IoPaths.TroubleshootingHelpFile);
      }
      public bool IsVisaGuidePresent() {
         return File.Exists(IoPaths.VisaGuide);
      }
      public bool IsLXIEventTimingGuidePresent() {
         return File.Exists(IoPaths.LXIEventTimingGuide);
      }
      public bool IsVisaComHelpFilePresent() {
         return File.Exists(IoPaths.VisaComHelpFile);
      }
      public bool IsVisaHelpFilePresent() {
         return File.Exists(IoPaths.VisaHelpFile);
      }
      public bool IsProgrammingSamplesPathPresent() {
         // This check tests a directory rather than a file. ShowProgrammingSamples reuses it
         // before opening that folder in the shell.
         return Directory.Exists (IoPaths.ProgrammingSamplesBasePath);
      }
      public bool IsEventViewerPresent() {
         // The answer comes from IoLog, and StartEventViewer runs the same test before it tries to
         // launch the viewer.
         return IoLog.TestEventViewer();
      }
      public bool IsInteractiveIoPresent() {
         return File.Exists(IoPaths.InteractiveIo);
      }
      public bool IsRemoteIoServerPresent() {
         return File.Exists(IoPaths.RemoteIoServer);
      }
      public bool IsViFind32Present() {
         return File.Exists(IoPaths.ViFind32);
      }
      public bool IsVisaAssistantPresent() {
         return File.Exists(IoPaths.VisaAssistant);
      }
      public bool IsVxiInterfacePresent() {
         // These two checks ask the explorer controller rather than the file system, so they
         // report its current state of interfaces and server.
         return m_instrumentExplorerController.IsVxiPresent();
      }
      public bool IsRemoteIoServerRunning() {
         return m_instrumentExplorerController.IsRemoteIoServerRunning ();
      }

      public bool IsIoControlHidden() {
         // The default is false. Only a registry value of exactly 1 makes it true, so 0, 2 or an
         // unreadable value all count as not hidden. Any exception is logged and false is
         // returned.
         bool result = false;
         try {
            if (IoRegistry.IoControlHiddenRegistryValue == 1) {
               result = true;
            }
         }
         catch (Exception e) {
            IoLog.Error(e.ToString(), "ApplicationController.IsIoControlHidden");
         }
         return result;

      }

      public bool IsVxiResourceManagerHidden () {
         bool result = false;
         try {
            using (IoRegistry ioreg = new IoRegistry()) {
               // The value is read as a string with an empty default and compared to the literal
               // "1". A missing value, or any other text such as "true", leaves the result false.
               if (ioreg.GetValue("RmDialogHidden", String.Empty) == "1") {
                  result = true;
               }
            }
         }
      catch (Exception e) {
         IoLog.Error(e.ToString(), "ApplicationController.IsVxiResourceManagerHidden");
      }
      return result;
   }

#region " Application Controller Functions (Private) "

      // ApplicationController: Application Controller Functions (Private) *****

      private void PerformInitializeDiscovery() {
         // The splash screen is passed so that this first full configuration pass can report
         // progress before the main window is visible.
         m_instrumentExplorerController.ConfigureAll(SplashManager.SplashScreen);
      }


      private void PerformApplicationStartup() {

         // Discover all instruments at the root tree node
         IxTreeNode rootTreeNode = m_instrumentExplorerController.RootIxTreeNode;
         // The root is selected before the undo stack is cleared and before the watchers start.
         // Any undo entries or events from this initial selection are therefore discarded or never
         // raised.
         m_instrumentExplorerController.SetSelectedIxTreeNode(rootTreeNode);

         // Clear the undo stack.
         m_undo.Clear();

         // Start watching for configuration changes.
         m_configurationWatcher.Start();
         // The watchers start only after the initial discovery and root selection. Outside changes
         // that happened earlier are already reflected in the discovery that ran before.
         m_remoteIoWatcher.Start();

         // Start the IoControl executable silently in order to
         // start all local I/O services.
         m_instrumentExplorerController.StartIoControlSilently();
         // The status bar is refreshed after the silent IoControl start so that it reflects the
         // services that start has just launched.
         m_applicationWindow.UpdateStatusBar();
         
         // Show the welcome dialog.
         this.ShowWelcomeWindow(false);

         // The reboot prompt comes after the welcome window. If the user answers Yes, the Reboot
         // event is dispatched through the normal handler, which sets the reboot flag, saves and
         // exits before Start returns.
         if (m_instrumentExplorerController.IsRebootActionNeeded() == true)
         {
            DialogResult result = m_instrumentExplorerController.ShowRebootDialog(false);
            if (result == DialogResult.Yes) {
               // This call nests inside the Start case. The inner call saves the wait cursor and
               // restores it, and the outer finally then puts back the original cursor.
               ReceiveApplicationEvent(this, new ApplicationEventArgs(ApplicationEventType.Reboot, null));
            }
         }

         m_applicationWindow.Start488RouterMonitor();
      }


      private void PerformApplicationShutdown() {

         // Save all persistent data.
         m_instrumentExplorerController.SaveAll();

         // Data is saved before the shared shutdown steps run. Dispose calls only the shared
         // steps, so disposing without a prior Exit or Reboot event does not save.
         this.PerformNonSaveApplicationShutdown();
      }


      private void PerformNonSaveApplicationShutdown() {

         // Kill all the spawned processes if they have not already exited.
         if (m_processList != null && m_processList.Count > 0) {
            // Only processes that have not yet exited are killed. Manuals the user already closed
            // need no action. The list keeps its entries after this loop.
            for (int i=0; i < m_processList.Count; i++) {
               Process process = (Process) m_processList[i];
               if (! process.HasExited) {
                  process.Kill();
               }
            }
         }

         // Close any unclosed help manuals.
         if (m_help != null) {
            // This closes help windows opened through the help wrapper, including the CHM manuals.
            // Those are never added to the process list, so the process loop above does not close
            // them.
            m_help.CloseAll();
         }

         // Stop watching for remote configuration changes.
         if (m_remoteIoWatcher != null) {
            // Both watchers stop before the task guide and explorer are shut down.
            m_remoteIoWatcher.Stop();
         }

         // Stop watching for local configuration changes.
         if (m_configurationWatcher != null) {
            m_configurationWatcher.Stop();
         }

         // Clean up the task guide controller.
         if (m_taskGuideController != null ) {
            m_taskGuideController.Shutdown();
         }

         // Clean up the instrument explorer.
         if (m_instrumentExplorerView != null) {
            // The explorer view is shut down last, after the watchers that send events to the
            // window have stopped.
            m_instrumentExplorerView.Shutdown();
         }
      }


      private void PerformApplicationUndo() {
         if (m_undo != null) {
            // The null check lets this handler run even if the stack was never obtained. In that
            // case the Undo event only sets and restores the wait cursor.
            m_undo.Undo();
         }
      }

#endregion

#region " Application Functions (Private) "

      // ApplicationController: Application Functions (Private) ***************

      private void ShowWelcomeWindow(bool showAlways) {
         // Convert.ToBoolean returns false for a null string and accepts "True" or "False" in any
         // case. Other text throws FormatException, which this method does not catch.
         bool showTheWindow = Convert.ToBoolean(m_settings.UserSettings.GetValue("Application.ShowWelcomeWindow"));
         // At startup showAlways is false, so the stored setting decides. The ShowWelcomeWindow
         // menu event passes true and forces the window to open.
         if (showAlways || showTheWindow) {
            WelcomeWindow welcomeWindow = new WelcomeWindow();
            welcomeWindow.StartPosition = FormStartPosition.CenterParent;
            // The dialog's option starts from the stored setting, so reopening it shows the user's
            // last saved choice.
            welcomeWindow.ShowWelcomeWindow = showTheWindow;
            DialogResult dialogResult = welcomeWindow.ShowDialog();
            // The choice is saved only when the dialog closes with OK. Cancelling or closing it
            // another way leaves the stored setting unchanged.
            if (dialogResult == DialogResult.OK) {
               showTheWindow = welcomeWindow.ShowWelcomeWindow;
               // bool.ToString writes "True" or "False", which Convert.ToBoolean reads back
               // correctly on the next startup.
               m_settings.UserSettings.SetValue("Application.ShowWelcomeWindow", showTheWindow.ToString());

            }
            welcomeWindow.Dispose();
         }
      }


      private void ShowInstallInformationDialog() {
         // Open Agilent IO Libraries registry information
         using (IoRegistry ioReg = new IoRegistry()) {
            // These three key paths are opened under HKEY_LOCAL_MACHINE in the try block below.
            const string vxiPnpPathKey = @"SOFTWARE\VXIPNP_Alliance\VXIPNP\CurrentVersion";
            const string iviPathKey = @"SOFTWARE\IVI";
            const string ioLibsReg = @"SOFTWARE\Agilent\IO Libraries Suite\CurrentVersion";

            // Get IO Libraries installation information from the registry.
            string ioLibsVersion = "Unknown";
            // "Unknown" stays for every value not read before a failure. The reads run in order,
            // so if the first key is missing, OpenSubKey returns null and the next GetValue
            // throws. That leaves all three later values "Unknown", while acePath may already hold
            // its value.
            string acePath = "Unknown";
            string pnpPath = "Unknown";
            string iviPath = "Unknown";
            RegistryKey pnpKey = null;
            RegistryKey iviKey = null;
            RegistryKey ioLibsKey = null;

            try {
               acePath = ioReg.GetValue("BaseDir", String.Empty);
               pnpKey = Registry.LocalMachine.OpenSubKey(vxiPnpPathKey);
               pnpPath = pnpKey.GetValue("VXIPNPPATH").ToString();
               iviKey = Registry.LocalMachine.OpenSubKey(iviPathKey);
               iviPath = iviKey.GetValue("IviStandardRootDir").ToString();
               ioLibsKey = Registry.LocalMachine.OpenSubKey(ioLibsReg);
               ioLibsVersion = ioLibsKey.GetValue("CurrentVersion").ToString();
            } catch (Exception e) {
               IoLog.Error(e.Message, "ApplicationController.ShowInstallInformationDialog failed");

            } finally {
               // Whichever keys were opened are closed even when a later read threw. Keys never
               // opened are still null and are skipped.
               if (pnpKey != null) {
                  pnpKey.Close();
               }
               if (iviKey != null) {
                  iviKey.Close();
               }
               if (ioLibsKey != null) {
                  ioLibsKey.Close();
               }
            }

            // Get AgilentVisa status.
            string installStatus = String.Empty;
            string otherVisa = String.Empty;
            // Both strings start empty and are filled from the same status mapping the About box
            // uses.
            this.UpdateInstallInformation(ref installStatus, ref otherVisa);

            // The tabs line up the value column in the message box. The resource labels differ in
            // length, so the tab counts differ per row.
            string message = ResMgr.GetString("InstallInfo_Version") + "\t\t\t\t" + ioLibsVersion + "\n\n" +
               ResMgr.GetString("InstallInfo_TallalorVisa") + "\t\t\t" + installStatus + "\n" +
               ResMgr.GetString("InstallInfo_OtherVisa") + "\t\t\t" + otherVisa + "\n\n" +
               ResMgr.GetString("InstallInfo_ACEPath") + "\t\t" + acePath + "\n" +
               ResMgr.GetString("InstallInfo_IVIPath") + "\t\t" + iviPath + "\n" +
               ResMgr.GetString("InstallInfo_VisaPATH") + "\t\t\t" + pnpPath + "\n" +
               ResMgr.GetString("InstallInfo_RegPath") + "\t\t\tHKEY_LOCAL_MACHINE\\" + ioReg.IORegRootName;

            // The IoRegistry instance is still open here because the message reads its root name
            // for the last row. It is disposed when the using block ends.
            MessageBox.Show(message, ResMgr.GetString("DialogTitle_InstallInformation"), MessageBoxButtons.OK, MessageBoxIcon.Information);
         }
      }


      private void ShowApplicationAboutDialog() {

         // Get AgilentVisa status.
         string installStatus = String.Empty;
         string otherVisa = String.Empty;
         this.UpdateInstallInformation(ref installStatus, ref otherVisa);
         string visaStatus ;
         string visaStatusAlt = String.Empty;

         // The status text is classified by substring search for localized strings, and the first
         // match wins. For example, text containing the operating-secondary string shows that
         // string and the overwritten-primary note, even if a later pattern would also match.
         if (installStatus.IndexOf(ResMgr.GetString("AboutInfo_OperatingSecondary")) != -1) {
            visaStatus = ResMgr.GetString("AboutInfo_OperatingSecondary");
            visaStatusAlt = ResMgr.GetString("AboutInfo_PrimaryOverwritten");
         } else if (installStatus.IndexOf(ResMgr.GetString("AboutInfo_OperatingPrimary")) != -1) {
            visaStatus = ResMgr.GetString("AboutInfo_OperatingPrimary");
            visaStatusAlt = ResMgr.GetString("AboutInfo_SecondaryInstall");
         } else
         if (installStatus.IndexOf(ResMgr.GetString("Status_InstalledAsSecondaryVisaButVisa32Missing")) != -1) {
            // For the missing-DLL cases the shown status drops the missing-DLL wording, and the
            // second line reports the missing DLL instead.
            visaStatus = ResMgr.GetString("Status_InstalledAsSecondaryVisa");
            visaStatusAlt = ResMgr.GetString("AboutInfo_MissingDLL");
         } else
         if (installStatus.IndexOf(ResMgr.GetString("Status_InstalledAsPrimaryVisaButVisa32Missing")) != -1) {
            visaStatus = ResMgr.GetString("Status_InstalledAsPrimaryVisa");
            visaStatusAlt = ResMgr.GetString("AboutInfo_MissingDLL");
         } else {
            // When no pattern matches, the raw install text is shown and the second line stays
            // empty. UpdateInstallInformation leaves the text empty when the status has no
            // matching case.
            visaStatus = installStatus;
         }

         // The using block disposes the form after ShowDialog returns or after a failure has been
         // caught and logged.
         using (AboutBoxForm aboutBox = new AboutBoxForm()) {
           try {
            aboutBox.Icon = m_applicationWindow.Icon;
            // The title is built from a format string with the application name put in its
            // placeholder.
            aboutBox.Text = String.Format(ResMgr.GetString("AboutBox_Title"), ResMgr.GetString("Application_ApplicationName"));
            // The About text puts the version string, the description and the status in blocks
            // separated by blank lines. The spaces before the alternate status indent it under the
            // status value.
            aboutBox.AboutText = String.Format(ResMgr.GetString("AboutBox_IoLibrariesVersion"), IoLibrariesVersion.VersionString) + "\n\n" +
               ResMgr.GetString("AboutBox_Description") + "\n\n" +
               ResMgr.GetString("InstallInfo_TallalorVisa") + "  " + 
               visaStatus + "\n                        " +
               visaStatusAlt;

            // Load product logo into PictureBox.
            string name = m_applicationWindow.GetType().Namespace + ".AboutBox.bmp";
            // The resource name is the window type's namespace plus ".AboutBox.bmp", looked up in
            // the assembly that defines the window.
            Stream stream = m_applicationWindow.GetType().Module.Assembly.GetManifestResourceStream(name);
            Image image = new Bitmap(stream);
            // The stream is closed right after the bitmap is built from it.
            stream.Close();
            aboutBox.PictureBox.Image = image;

            // Use the simple two number versioning scheme.
            // Version.ToString with no argument gives all four parts, major.minor.build.revision,
            // of the assembly that contains this controller.
            aboutBox.VersionInfo = Assembly.GetExecutingAssembly().GetName().Version.ToString();

            aboutBox.ShowDialog(m_applicationWindow);
           } 
           catch (Exception e) {
               // Any failure while building or showing the box is logged and the box is not shown.
               // The user gets no message.
               IoLog.Error(e.ToString(), "ApplicationController.ShowApplicationAboutDialog");
           }
         }
      }


      private void ShowApplicationOptionsDialog() {
         try {
            // A new dialog is built on every call, with this controller subscribed, so application
            // events raised from the options come back through ReceiveApplicationEvent.
            ApplicationOptionsDialog optionsDialog = this.CreateApplicationOptionsDialog();
            optionsDialog.ShowDialog(m_applicationWindow);
            optionsDialog.Dispose();
         } catch (Exception e) {
            IoLog.Error(e.ToString(), "ApplicationController.ShowApplicationOptionsDialog");
         }
      }


      private ApplicationOptionsDialog CreateApplicationOptionsDialog() {
         // The dialog gets the shared services and the main window. Every creation adds a fresh
         // subscription to this controller's handler.
         ApplicationOptionsDialog optionsDialog = new ApplicationOptionsDialog(m_services, m_applicationWindow);
         optionsDialog.SendApplicationEvent += new ApplicationEventHandler(
            this.ReceiveApplicationEvent);
         return optionsDialog;
      }


      private void ShowTallalor488Options() {
         try {
            ApplicationOptionsDialog optionsDialog = this.CreateApplicationOptionsDialog();
            // The tab is selected before ShowDialog so that the dialog opens on it. The rest
            // matches ShowApplicationOptionsDialog, including the log source name.
            optionsDialog.Show488Tab();
            optionsDialog.ShowDialog(m_applicationWindow);
            optionsDialog.Dispose();
         } catch (Exception e) {
            IoLog.Error(e.ToString(), "ApplicationController.ShowApplicationOptionsDialog");
         }
      }


      private void ShowHelpTopics() {
         try {
            // This opens the help wrapper's default help at its table of contents. It differs from
            // ShowChmHelpManual, which names a specific file.
            m_help.ShowHelp(m_applicationWindow, HelpNavigator.TableOfContents, null);
         } catch (Exception e) {
            IoLog.Error(e.ToString(), "ApplicationController.ShowHelpTopics");
         }
      }


      private void ShowPdfHelpManual(string helpFilePath, string helpFileTitle) {
         bool result = false;
         try {
            // Both the file and the registry flag checked by IoRegistry must be present. If either
            // is missing, no process is started and the warning below is shown.
            if (File.Exists (helpFilePath) && IoRegistry.AdobeReaderRegistryKeyExists) {
               // Starting a document path uses its shell file association. Only a non-null Process
               // counts as success, and only that process is tracked so that shutdown can kill it.
               Process process = Process.Start(helpFilePath);
               if (process != null) {
                  m_processList.Add(process);
                  result = true;
               }
            }
         } catch (Exception e) {
            result = false;
            IoLog.Error(e.ToString(), "ApplicationController.ShowPdfHelpManual");
         }
         if (! result) {
            // The log gets an English message with the full path. The user sees a localized
            // message that names only the document title.
            string message = String.Format("Failed to show the help file: {0}", helpFilePath);
            IoLog.Error(message, "ApplicationController.ShowPdfHelpManual");
            string caption = ResMgr.GetString("DialogTitle_ConnectionExpert");
            message = ResMgr.GetString("DialogMessage_FailedToShowPdfHelpFile");
            message = String.Format(message, helpFileTitle);
            MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
         }
      }


      private void ShowHtmHelpManual(string helpFilePath, string helpFileTitle) {
         bool result = false;
         try {
            if (File.Exists (helpFilePath)) {
               // The browser executable is started with the path as its argument. Unlike the PDF
               // case, no registry check is made, so only the file's existence decides.
               Process process = Process.Start("IExplore.exe", helpFilePath);
               if (process != null) {
                  m_processList.Add(process);
                  result = true;
               }
            }
         } catch (Exception e) {
            result = false;
            IoLog.Error(e.ToString(), "ApplicationController.ShowHtmHelpManual");
         }
         if (! result) {
            string message = String.Format("Failed to show the help file: {0}", helpFilePath);
            IoLog.Error(message, "ApplicationController.ShowHtmHelpManual");
            string caption = ResMgr.GetString("DialogTitle_ConnectionExpert");
            message = ResMgr.GetString("DialogMessage_FailedToShowHtmHelpFile");
            message = String.Format(message, helpFileTitle);
            MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
         }
      }

      private void ShowChmHelpManual(string helpFilePath, string helpFileTitle) {
         bool result = false;
         try {
            if (File.Exists (helpFilePath)) {
               // CHM files open through the help wrapper, so no process is tracked. These windows
               // are closed at shutdown by m_help.CloseAll.
               m_help.ShowHelp(m_applicationWindow, helpFilePath, HelpNavigator.TableOfContents, String.Empty);
               result = true;
            }
         } catch (Exception e) {
            result = false;
            IoLog.Error(e.ToString(), "ApplicationController.ShowChmHelpManual");
         }
         if (! result) {
            string message = String.Format("Failed to show the help file: {0}", helpFilePath);
            IoLog.Error(message, "ApplicationController.ShowChmHelpManual");
            string caption = ResMgr.GetString("DialogTitle_ConnectionExpert");
            message = ResMgr.GetString("DialogMessage_FailedToShowChmHelpFile");
            message = String.Format(message, helpFileTitle);
            MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
         }
      }


      private void ShowIoControl() {
         try {
            // "-s0" is passed only when IoControl is running and the hidden value is exactly 0.
            // Running but with value 1, or not running at all, both pass "-s1".
            if ((IocUtility.IoControlRunning() == true) && (IoRegistry.IoControlHiddenRegistryValue == 0)) {
               Process.Start(IoPaths.IoControl, "-s0");
            } else {
               Process.Start(IoPaths.IoControl, "-s1");
            }
         }
         catch (Exception e) {
            IoLog.Error(e.ToString(), "ApplicationController.ShowIoControl");
         }
      }


      private void ShowVxiResourceManager(string param) {

         // If the IoControl executable is missing, nothing happens: no toggle and no message.
         if (File.Exists(IoPaths.IoControl)) {
           
            // Only "-h" flips the window's visibility property, and it does so before launching
            // with that argument. "-e" and "-r" launch without changing the window state.
            if (param.Equals("-h") == true) {
               // Toggle RmDialogHidden in the registry.
               if (m_applicationWindow.VxiResourceManagerVisible == true) {
                  m_applicationWindow.VxiResourceManagerVisible = false;
               } else {
                  m_applicationWindow.VxiResourceManagerVisible = true;
               }
             
            }

            try {
               // A failed launch is logged without a message box. With "-h" the window property
               // has already been flipped at that point.
               Process.Start(IoPaths.IoControl, param);
            } catch (Exception e) {
               IoLog.Error(e.ToString(), "ApplicationController.ShowVxiResourceManager");
            }

          }
      }


      private void ShowProgrammingSamples() {
         bool result = false;

         try {
            if (this.IsProgrammingSamplesPathPresent()) {
               // The shell is started with the samples folder as its argument. The process is
               // tracked like the manuals and is killed at shutdown if still running.
               Process process = Process.Start(IoPaths.WindowsExplorer, IoPaths.ProgrammingSamplesBasePath);
               if (process != null) {
                  m_processList.Add(process);
                  result = true;
               }
            }
         } catch (Exception e) {
            result = false;
            IoLog.Error(e.ToString(), "ApplicationController.ShowProgrammingSamples");
         }

         if (!result) {
            // One warning covers every failure: a missing folder, a null process or an exception.
            MessageBox.Show(ResMgr.GetString("DialogMessage_FailedToShowProgrammingSamples"), ResMgr.GetString("DialogTitle_ConnectionExpert"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
         }
      }


      private void ShowWebsite(string webLink, string webLinkTitle) {
         // This starts as true and only an exception sets it to false. A call that succeeds but
         // returns no process still counts as shown.
         bool result = true;

         try {
            // In the .NET Framework, ProcessStartInfo uses shell execute by default, so the link
            // opens with the system's default handler. No process is tracked for it.
            ProcessStartInfo startInfo = new ProcessStartInfo(webLink);
            Process.Start(startInfo);
         } catch (Exception e) {
               result = false;
               IoLog.Error(e.ToString(), "ApplicationController.ShowWebSite");
         }

         if (!result) {
            string caption = ResMgr.GetString("DialogTitle_ConnectionExpert");
            string message = ResMgr.GetString("DialogMessage_FailedToShowWebSite");
            message = String.Format(message, webLinkTitle);
            MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
         }
      }

      private void StartVisaAssistant() {

         String appPath = null;

         try {
             // If the path getter throws, appPath stays null. File.Exists(null) returns false, so
             // nothing is started and no message is shown.
             appPath = IoPaths.VisaAssistant;
         }
         catch (Exception e) {
             IoLog.Error(e.ToString(), "ApplicationController.StartVisaAssistant");

         }
         if (File.Exists(appPath)) {
            try {
               // The launch is not tracked in the process list, so the tool keeps running after
               // this application exits.
               Process.Start(appPath);
            }
            catch (Exception e) {
               IoLog.Error(e.ToString(), "");
            }
         }
      }

      private void StartViFind32() {

         String appPath = null;

         try {
             // The same null-path fallback as StartVisaAssistant applies. Here the errors are
             // logged with an empty source.
             appPath = IoPaths.ViFind32;
         }
         catch (Exception e) {
            IoLog.Error(e.ToString(), "");
         }

         if (File.Exists(appPath)) {
            try {
               // The argument string includes a leading space before "-p". The process is not
               // tracked.
               Process.Start(appPath, " -p");
            }
            catch (Exception e) {
               IoLog.Error(e.ToString(), "");
            }
         }
      }

      private void StartInteractiveIO(IxTreeNode ixTreeNode) {
         try {
            // The node's VISA address, when it has one, is passed so the tool opens that resource.
            string visaAddress = String.Empty;
            if (ixTreeNode != null && ixTreeNode.IocElement is IocDevice) {
               visaAddress = ((IocDevice) ixTreeNode.IocElement).VisaAddress;
            } else if (ixTreeNode != null && ixTreeNode.IocElement is IocVisaAlias) {
               visaAddress = ((IocVisaAlias) ixTreeNode.IocElement).AliasName;
            }
            if (File.Exists(IoPaths.InteractiveIo)) {
               Process.Start(IoPaths.InteractiveIo, visaAddress);
            }
         }
         catch (Exception e) {
            IoLog.Error(e.ToString(), "ApplicationController.StartInteractiveIO");
         }
      }

      private void StartInteractiveLXI() {
          try {
             using (IoRegistry thisKey = new IoRegistry()) {

                   string fullName = IoPaths.InteractiveLxi;

                  // A missing executable returns silently with no log entry and no message, unlike
                  // the manuals, which warn the user.
                  if (!File.Exists(fullName)) {
                     return;
                  }

                  Process.Start(fullName);
               }
          }
          catch (Exception e) {
              IoLog.Error(e.ToString(), "");
          }

      }

      private void StartIOMonitor() {
          try {
             using (IoRegistry thisKey = new IoRegistry()) {

                string fullName = IoPaths.IOMonitor;

                  // The same silent return applies here. Exceptions from the path lookup or the
                  // launch are logged with an empty source.
                  if (!File.Exists(fullName)) {
                     return;
                  }

                  Process.Start (fullName);
               }
          }
          catch (Exception e) {
              IoLog.Error(e.ToString(), "");
          }
      }

      private void StartEventViewer() {
         bool result = false;
         try {
            // The viewer starts only if the same test used by IsEventViewerPresent passes. Its
            // process is not added to the list, so shutdown does not kill it.
            if (IoLog.TestEventViewer()) {
               Process process = IoLog.StartEventViewer();
               if (process != null) {
                  result = true;
               }
            }
         } catch (Exception e) {
            result = false;
            IoLog.Error(e.ToString(), "ApplicationController.StartEventViewer");
         }
         if (!result) {
            // The warning appears when the test fails, when no process comes back, or when the
            // launch throws.
            MessageBox.Show(ResMgr.GetString("DialogMessage_FailedToStartEventViewer"), ResMgr.GetString("DialogTitle_ConnectionExpert"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
         }
      }


      // Return AgilentVisa install status in the named parameters.
      private AgilentVisaStatus UpdateInstallInformation(ref string installInfo, ref string otherVisa) {
         // Both strings are reset first. A status with no matching case leaves both empty, and the
         // About box then shows an empty status line.
         installInfo = String.Empty;
         otherVisa = String.Empty;
         string visaSys32Path;
         // The status mode is the only input to the switch. Each case sets both the local status
         // text and the text about the other install.
         AgilentVisaStatus installMode = IocUtility.GetAgilentVisaStatus(out visaSys32Path);

         // Each case pairs a description of the local install with one for the other install. For
         // example, InstalledAsSecondary reports the local install as secondary and the other one
         // as installed primary.
         switch (installMode) {

            case AgilentVisaStatus.OperatingAsSecondaryInstallAsPrimary:
               installInfo = ResMgr.GetString("Status_AgilentVisaPrimary");
               otherVisa = ResMgr.GetString("Status_OtherVisaNotInstalledOroverwritten");
               break;

            case AgilentVisaStatus.InstalledAsPrimaryNotOperating:
               installInfo = ResMgr.GetString("Status_InstalledAsPrimaryVisaButOverWritten");
               otherVisa = ResMgr.GetString("Status_InstalledAsPrimaryVisa");
               break;

            case AgilentVisaStatus.InstalledAsPrimaryMissingVisa32DLL:
               installInfo = ResMgr.GetString("Status_InstalledAsPrimaryVisaButVisa32Missing");
               otherVisa = ResMgr.GetString("Status_OtherVisaNotInstalledOroverwritten");
               break;

            case AgilentVisaStatus.InstalledAsSecondary:
               installInfo = ResMgr.GetString("Status_AgilentVisaSecondary");
               otherVisa = ResMgr.GetString("Status_InstalledAsPrimaryVisa");
               break;

            case AgilentVisaStatus.InstalledAsSecondaryButOperatingAsPrimary:
               installInfo = ResMgr.GetString("Status_InstalledAsSecondaryOperatingAsPrimary");
               otherVisa = ResMgr.GetString("Status_InstalledAsPrimaryVisaButOverWritten");
               break;

            case AgilentVisaStatus.InstalledAsSecondaryVisaWithMissingDLL:
               installInfo = ResMgr.GetString("Status_InstalledAsSecondaryVisaButVisa32Missing");
               otherVisa = ResMgr.GetString("Status_OtherVisaNotInstalled");
               break;
         }

         // The mode is returned as well as the strings.
         return installMode;
      }

#endregion

#region " Application Controller Event Handlers "

      // ApplicationController: Application Controller Event Handlers **********

      // Application events from the IoConfigurationWindow.
      public void ReceiveApplicationEvent(object sender, ApplicationEventArgs e) {

         Cursor savedCursor = null;
         try {
            // The cursor is saved before any case sets the wait cursor. The finally block restores
            // it whatever path the switch takes, including an exception.
            savedCursor = m_applicationWindow.Cursor;
            m_applicationWindow.UpdateStatusBar();
            // The working directory is reset to the startup folder on every event, so relative
            // paths used by any case resolve from there.
            Environment.CurrentDirectory = Application.StartupPath;

            // A node payload takes priority. Otherwise the last selected node is used, which is
            // null before the first ExplorerContextChanged event, so node-based cases then get
            // null.
            IxTreeNode ixTreeNode = e.EventPayload as IxTreeNode;
            if (ixTreeNode == null) {
               ixTreeNode = m_selectedIxTreeNode;
            }
            switch (e.EventType) {

               // Sent by ApplicationMain to initialize discovery at start up.
               case ApplicationEventType.StartupPrimaryDiscovery:
               case ApplicationEventType.InitializeDiscovery:
                  this.PerformInitializeDiscovery();
                  break;

               // Sent by ApplicationMain to start this application.
               case ApplicationEventType.StartupSecondaryDiscovery:
               case ApplicationEventType.Start:
                  // The wait cursor stays through discovery and startup. The finally block
                  // restores the saved cursor once the window is shown.
                  m_applicationWindow.Cursor = Cursors.WaitCursor;
                  this.PerformApplicationStartup();
                  // A reboot agreed to at startup has closed the window already.
                  if (!m_exiting) {
                     m_applicationWindow.Show();
                  }
                  break;

               // Sent by ApplicationMain to exit this application.
               case ApplicationEventType.ExitApplication:
               case ApplicationEventType.Exit:
                  // The Reboot case has saved and shut down already; its Application.Exit closes
                  // the window, whose Closing sends this event: only the exit is left.
                  if (m_exiting) {
                     Application.Exit();
                     break;
                  }
                  // Exit asks about a reboot only when one is needed. Yes just sets the flag, and
                  // the normal save and exit follow either way.
                  if (m_instrumentExplorerController.IsRebootActionNeeded() == true)
                  {
                     DialogResult result = m_instrumentExplorerController.ShowRebootDialog(false);
                     if (result == DialogResult.Yes) {
                        ApplicationMain.RebootRequested = true;
                     }                    
                  }
          
                  // Saving and shutdown finish before Application.Exit ends the message loop.
                  this.PerformApplicationShutdown();
                  Application.Exit();
                  break;

               // Sent to perform the undo action.
               case ApplicationEventType.Undo:
                  m_applicationWindow.Cursor = Cursors.WaitCursor;
                  this.PerformApplicationUndo();
                  break;

               // Sent by ApplicationWindow and ApplicatonController when UndoStack changes
               case ApplicationEventType.UndoStackChanged:
                  m_applicationWindow.UpdateToolbarContext();
                  break;

               // Reboot the PC.
               case ApplicationEventType.Reboot:
                  // The flag is set before the save and shutdown. Code that runs after the message
                  // loop ends can then see that a reboot was asked for.
                  ApplicationMain.RebootRequested = true;
                  m_exiting = true;
                  this.PerformApplicationShutdown();
                  Application.Exit();
                  break;
                  
               // Toggle the task guide window display.
               case ApplicationEventType.ToggleTaskGuide:
               case ApplicationEventType.ToggleGuideVisible:
                  // These toggle cases flip the window properties with no other state change.
                  m_applicationWindow.GuideVisible = !m_applicationWindow.GuideVisible;
                  break;

               // Toggle the toolbar display.
               case ApplicationEventType.ToggleToolbar:
               case ApplicationEventType.ToggleToolbarVisible:
                   m_applicationWindow.ToolbarVisible = !m_applicationWindow.ToolbarVisible;
                   break;

               // Sent by TaskGuideController to update the explorer context.
               case ApplicationEventType.ExplorerContextChanged:
                  // This case takes the payload directly instead of the fallback node, so a
                  // non-node payload clears the selection.
                  m_selectedIxTreeNode = e.EventPayload as IxTreeNode;
                  // Layout is suspended while the task guide and toolbar update, then resumed, so
                  // the window redraws once after both changes.
                  m_applicationWindow.SuspendLayout();
                  m_taskGuideController.UpdateExplorerContext (
                     m_selectedIxTreeNode, this.IsAddInstrumentAllowed (m_selectedIxTreeNode));
                  m_applicationWindow.UpdateToolbarContext();
                  m_applicationWindow.ResumeLayout();
                  break;

               // Sent by update GUI to update a  node.
               case ApplicationEventType.UpdateNode:
               case ApplicationEventType.LocalizedReset:
               case ApplicationEventType.RefreshSelectedIOInterface:
               case ApplicationEventType.DiscoverResource:
               case ApplicationEventType.VisaAliasChanged:
                   // Node update, resource discovery and alias change all rediscover just the
                   // resolved node and then refresh its view.
                   m_applicationWindow.Cursor = Cursors.WaitCursor;
                   m_instrumentExplorerController.DiscoverResource(ixTreeNode, null, null);
                   m_instrumentExplorerController.UpdateNodeView(ixTreeNode);
                   m_applicationWindow.Focus ();
                   break;

               // Sent by UpdateAllMenuItem_Click to update the selected node.
               case ApplicationEventType.Refresh:
               case ApplicationEventType.DiscoverAll:
                  m_applicationWindow.Cursor = Cursors.WaitCursor;
                  // Unlike the case above, this rediscovers everything under the resolved node.
                  m_instrumentExplorerController.DiscoverAll(ixTreeNode, null, null);
                  m_instrumentExplorerController.UpdateNodeView (ixTreeNode);
                  m_applicationWindow.Focus();
                  break;

               // Sent when the configuration has been changed outside this application.
               case ApplicationEventType.UpdateRefresh:
               case ApplicationEventType.ExternalConfigurationChanged:
                   m_applicationWindow.Cursor = Cursors.WaitCursor;
                   string progressTitle = ResMgr.GetString ("ProgressTitle_RefreshExternal");
                   string progressDescription = ResMgr.GetString ("ProgressDescription_Default");
                   bool discoverAll = false;

                   // The dictionary is used as a set. Assigning through the indexer overwrites
                   // instead of throwing, so "add: X" and "remove: X" become a single key "X" and
                   // are discovered once.
                   System.Collections.Generic.Dictionary<string, string> visaIdsToDiscover = new System.Collections.Generic.Dictionary<string, string>();
                   string[] params_info = e.EventPayload as string[];

                   // do discover all, if there are no params, or one of params starts with "Legacy" or is not recognized
                   if (params_info == null || params_info.Length == 0) {
                       discoverAll = true;
                   } else {
                       foreach (string param in params_info) {
                           string ioStr = string.Empty;

                           // Prefixes are matched ignoring case. "Legacy" or any unrecognized
                           // parameter forces a full rediscovery and stops the scan, discarding
                           // any ids already collected.
                           if (param.StartsWith ("Legacy", StringComparison.InvariantCultureIgnoreCase)) {
                               discoverAll = true;
                               break;
                           } else if (param.StartsWith ("add:", StringComparison.InvariantCultureIgnoreCase)) {
                               // The 4 and 7 are the lengths of "add:" and "remove:". For example,
                               // "ADD:  abc " becomes "abc".
                               ioStr = param.Substring (4).Trim ();
                           } else if (param.StartsWith ("remove:", StringComparison.InvariantCultureIgnoreCase)) {
                               ioStr = param.Substring (7).Trim ();
                           } else {
                               discoverAll = true;
                               break;
                           }

                           // An id that is empty after trimming is skipped. If every parameter is
                           // like "add:", nothing is discovered, and only the focus call below
                           // runs.
                           if (ioStr.Length > 0) {
                               visaIdsToDiscover[ioStr] = ioStr;
                           }
                       }
                   }
                   

                   if (discoverAll) {
                       // External changes are applied relative to the stored selection, not the
                       // fallback node resolved from the payload.
                       m_instrumentExplorerController.DiscoverAllFromExternalEvent (m_selectedIxTreeNode, progressTitle, progressDescription);
                   }
                   else {
                       foreach (string ioString in visaIdsToDiscover.Keys) {
                           m_instrumentExplorerController.DiscoverSelectedVisaIdFromExternalEvent (m_selectedIxTreeNode, ioString, progressTitle, progressDescription);
                           // The view is refreshed after each id, so n ids mean n discoveries and
                           // n refreshes.
                           m_instrumentExplorerController.UpdateNodeView (m_selectedIxTreeNode);
                       }
                   }
                   m_applicationWindow.Focus ();
                   break;

               case ApplicationEventType.RenameIIOInterface:
               case ApplicationEventType.RenameResource:
                  // These cases pass the resolved node, which may be null, straight to the
                  // explorer controller.
                  m_instrumentExplorerController.RenameResource(ixTreeNode);
                  break;

               case ApplicationEventType.AcceptChanges:
               case ApplicationEventType.ClearResource:
                  m_instrumentExplorerController.ClearResource(ixTreeNode);
                   break;

               case ApplicationEventType.AddInterface:
                  m_instrumentExplorerController.AddInterface();
                  break;

               case ApplicationEventType.AddInstrument:
                  m_instrumentExplorerController.AddInstrument(ixTreeNode);
                  break;

               case ApplicationEventType.AddVisaAlias:
               case ApplicationEventType.AddAliasName:
                  m_instrumentExplorerController.AddVisaAlias (ixTreeNode);
                  break;

               case ApplicationEventType.ShowVisaAliasOpenReport:
                  m_instrumentExplorerController.ShowVisaOpenReport();
                  break;

               case ApplicationEventType.ModifyProperties:
               case ApplicationEventType.AddUsbInstrument:
               case ApplicationEventType.AddGpibInstrument:
               case ApplicationEventType.AddRemoteInstrument:
                  // This reads the resolved node without a null check, so these three events need
                  // a node. The element's default properties dialog is passed to ModifyResource,
                  // and the node is then reselected.
                  IocElement ixTreeElement = ixTreeNode.IocElement;
                  IocElementPropertiesDialog propsDialog =
                     ixTreeElement.CreateDefaultPropertiesDialog(
                     m_instrumentExplorerController.ConfigurationModel, m_services);
                  m_instrumentExplorerController.ModifyResource(ixTreeNode, propsDialog);
                  m_instrumentExplorerController.SetSelectedIxTreeNode(ixTreeNode);
                  break;

               case ApplicationEventType.Delete:
               case ApplicationEventType.DeleteInstrument:
               case ApplicationEventType.DeleteVisaAlias:
               case ApplicationEventType.DeleteInterface:
                  // Interfaces are deleted as interfaces, and devices or aliases as resources. Any
                  // other element type, or a null node, is ignored.
                  if (ixTreeNode != null) {
                     if (ixTreeNode.IocElement is IocInterface) {
                        m_instrumentExplorerController.DeleteInterface(ixTreeNode);
                     } else if (ixTreeNode.IocElement is IocDevice || ixTreeNode.IocElement is IocVisaAlias) {
                        m_instrumentExplorerController.DeleteResource(ixTreeNode);
                     }
                  }
                  break;

               case ApplicationEventType.DeleteUsbInterface:
                  // The USB and GPIB delete cases skip the type check and call the controller
                  // directly with the resolved node.
                  m_instrumentExplorerController.DeleteInterface(ixTreeNode);
                  break;

               case ApplicationEventType.DeleteUsbInstrument:
               case ApplicationEventType.DeleteGpibInstrument:
                  m_instrumentExplorerController.DeleteResource(ixTreeNode);
                  break;

               case ApplicationEventType.CancelIgnoreInterface:
               case ApplicationEventType.EnableUsbInstrument:
               case ApplicationEventType.EnableTcpipInstrument:
                  // Enable and disable share one controller call per direction for both USB and
                  // TCPIP instruments.
                  m_instrumentExplorerController.EnableResource(ixTreeNode);
                  break;

               case ApplicationEventType.IgnoreInterface:
               case ApplicationEventType.DisableUsbInstrument:
               case ApplicationEventType.DisableTcpipInstrument:
                  m_instrumentExplorerController.DisableResource(ixTreeNode);
                  break;

               case ApplicationEventType.LaunchInteractiveIO:
               case ApplicationEventType.UpdateIo:
                  // Only this tool launch receives the resolved node. The other tool launches take
                  // no node.
                  this.StartInteractiveIO (ixTreeNode);
                  break;
               case ApplicationEventType.UpdateLXI:
                  this.StartInteractiveLXI();
                  break;
               case ApplicationEventType.StartIOMonitor:
                  this.StartIOMonitor();
                  break;
               case ApplicationEventType.LaunchViFind32:
               case ApplicationEventType.StartViFind32:
                  this.StartViFind32();
                  break;
               case ApplicationEventType.LaunchVisaAssistant:
               case ApplicationEventType.StartVisaAssistant:
                  this.StartVisaAssistant();
                  break;
               case ApplicationEventType.ViewEventViewer:
               case ApplicationEventType.StartEventViewer:
                  this.StartEventViewer();
                  break;

               case ApplicationEventType.LaunchRemoteIoServerConfigure:
               case ApplicationEventType.ConfigureRemoteIoServer:
                  m_instrumentExplorerController.ConfigureRemoteIoServer();
                  break;

               case ApplicationEventType.LaunchRemoteIoServerStart:
               case ApplicationEventType.StartRemoteIoServer:
                  m_applicationWindow.Cursor = Cursors.WaitCursor;
                  // Starting and stopping the server use the wait cursor, which the finally block
                  // restores.
                  m_instrumentExplorerController.StartRemoteIoServer();
                  break;

               case ApplicationEventType.LaunchRemoteIoServerStop:
               case ApplicationEventType.StopRemoteIoServer:
                  m_applicationWindow.Cursor = Cursors.WaitCursor;
                  m_instrumentExplorerController.StopRemoteIoServer();
                  break;

               case ApplicationEventType.UpdateLocalRemoteIoControl:
               case ApplicationEventType.UpdateRemotelyShared:
                   m_instrumentExplorerController.UpdateRemotelySharedState ();
                   break;

               case ApplicationEventType.DisplayWelcomeWindow:
               case ApplicationEventType.ShowWelcomeWindow:
                  // Passing true forces the dialog open even when the stored setting hides it at
                  // startup.
                  this.ShowWelcomeWindow(true);
                  break;

               case ApplicationEventType.LaunchOptions:
               case ApplicationEventType.ShowApplicationOptions:
                  this.ShowApplicationOptionsDialog();
                  break;

               // Sent by the options dialog after OK has stored the new options.
               case ApplicationEventType.PreferencesChanged:
                  m_applicationWindow.Start488RouterMonitor();
                  break;

               case ApplicationEventType.ShowTallalor488Options:
                  this.ShowTallalor488Options();
                  break;

               case ApplicationEventType.OpenHelpTopics:
               case ApplicationEventType.ShowHelpTopics:
                  this.ShowHelpTopics();
                  break;

               case ApplicationEventType.OpenHelpInstallInfo:
               case ApplicationEventType.ShowInstallInformation:
                  this.ShowInstallInformationDialog();
                  break;

               case ApplicationEventType.LaunchAbout:
               case ApplicationEventType.ShowApplicationAbout:
                  this.ShowApplicationAboutDialog();
                  break;

               case ApplicationEventType.ViewIOControl:
               case ApplicationEventType.ShowProgramIoControl:
                  this.ShowIoControl();
                  break;

               case ApplicationEventType.LaunchProgrammingSamples:
               case ApplicationEventType.ShowProgrammingSamples:
                  this.ShowProgrammingSamples();
                  break;

               case ApplicationEventType.ShowLpvRm:
               case ApplicationEventType.EditVxiResourceManager:
               case ApplicationEventType.ShowLpvRmEditor:
                  // Both resource manager events map to the same "-e" argument.
                  this.ShowVxiResourceManager("-e");
                  break;

               case ApplicationEventType.RefreshVxiResourceManager:
               case ApplicationEventType.ShowLpvRmResources:
                  this.ShowVxiResourceManager("-r");
                  break;

               case ApplicationEventType.ToggleShowVxiResourceManager:
               case ApplicationEventType.ShowHideLpvRm:
                  this.ShowVxiResourceManager("-h");
                  break;

               case ApplicationEventType.OpenGettingStartedHelp:
               case ApplicationEventType.ShowGettingStartedGuide:
                  // Each PDF case pairs a path with a localized title. The title is used only in
                  // the failure message.
                  this.ShowPdfHelpManual(IoPaths.GettingStartedGuide, ResMgr.GetString("DocTitle_GettingStartedGuide"));
                  break;

               case ApplicationEventType.OpenConnectivityGuide:
               case ApplicationEventType.ShowConnectivityGuide:
                  this.ShowPdfHelpManual(IoPaths.ConnectivityGuide, ResMgr.GetString("DocTitle_ConnectivityGuide"));
                  break;

               case ApplicationEventType.ShowLXIEventTimingGuide:
                  this.ShowPdfHelpManual(IoPaths.LXIEventTimingGuide, ResMgr.GetString("DocTitle_LXIEventTimingGuide"));
                  break;

               case ApplicationEventType.OpenSiclGuide:
               case ApplicationEventType.ShowSiclGuide:
                  this.ShowPdfHelpManual(IoPaths.SiclGuide, ResMgr.GetString("DocTitle_SiclGuide"));
                  break;

               case ApplicationEventType.OpenVisaGuide:
               case ApplicationEventType.ShowVisaGuide:
                  this.ShowPdfHelpManual(IoPaths.VisaGuide, ResMgr.GetString("DocTitle_VisaGuide"));
                  break;

               case ApplicationEventType.OpenAgilent82350Guide:
               case ApplicationEventType.ShowAgilent82350Guide:
                  this.ShowPdfHelpManual(IoPaths.Agilent82350Guide, ResMgr.GetString("DocTitle_Agilent82350Guide"));
                  break;

               case ApplicationEventType.ShowAgilent82351Guide:
                  this.ShowPdfHelpManual(IoPaths.Agilent82351Guide, ResMgr.GetString("DocTitle_Agilent82351Guide"));
                  break;

               case ApplicationEventType.OpenAgilent82357Guide:
               case ApplicationEventType.ShowAgilent82357Guide:
                  this.ShowPdfHelpManual(IoPaths.Agilent82357Guide, ResMgr.GetString("DocTitle_Agilent82357Guide"));
                  break;

               case ApplicationEventType.OpenAgilentE5810Guide:
               case ApplicationEventType.ShowAgilentE5810Guide:
                  this.ShowPdfHelpManual(IoPaths.AgilentE5810Guide, ResMgr.GetString("DocTitle_AgilentE5810Guide"));
                  break;

               case ApplicationEventType.OpenAgilentE5805Guide:
               case ApplicationEventType.ShowAgilentE5805Guide:
                  this.ShowPdfHelpManual(IoPaths.AgilentE5805Guide, ResMgr.GetString("DocTitle_AgilentE5805Guide"));
                  break;

               case ApplicationEventType.OpenAgilentE5813Guide:
               case ApplicationEventType.ShowAgilentE5813Guide:
                  this.ShowPdfHelpManual(IoPaths.AgilentE5813Guide, ResMgr.GetString("DocTitle_AgilentE5813Guide"));
                  break;

               case ApplicationEventType.OpenAgilent488Help:
               case ApplicationEventType.ShowAgilent488HelpDoc:
                  // The CHM cases all go through the help wrapper and show the same kind of
                  // warning when a file is missing.
                  this.ShowChmHelpManual(IoPaths.Tallalor488HelpFile, ResMgr.GetString("DocTitle_Tallalor488HelpFile"));
                  break;

               case ApplicationEventType.OpenSuiteHelp:
               case ApplicationEventType.ShowAceHelpDoc:
                  this.ShowChmHelpManual(IoPaths.AceHelpFile, ResMgr.GetString("DocTitle_AceHelpFile"));
                  break;

               case ApplicationEventType.OpenSiclHelp:
               case ApplicationEventType.ShowSiclHelpDoc:
                  this.ShowChmHelpManual(IoPaths.SiclHelpFile, ResMgr.GetString("DocTitle_SiclHelpFile"));
                  break;

               case ApplicationEventType.OpenVisaHelp:
               case ApplicationEventType.ShowVisaHelpDoc:
                  this.ShowChmHelpManual(IoPaths.VisaHelpFile, ResMgr.GetString("DocTitle_VisaHelpFile"));
                  break;

               case ApplicationEventType.OpenVisaComHelp:
               case ApplicationEventType.ShowVisaComHelpDoc:
                  this.ShowChmHelpManual(IoPaths.VisaComHelpFile, ResMgr.GetString("DocTitle_VisaComHelpFile"));
                  break;

               case ApplicationEventType.ShowInteractiveIOHelpDoc:
                  this.ShowChmHelpManual(IoPaths.InteractiveIOHelpFile, ResMgr.GetString("DocTitle_InteractiveIOHelpFile"));
                  break;

               case ApplicationEventType.ShowInteractiveLXIHelpDoc:
                  this.ShowChmHelpManual(IoPaths.InteractiveLXIHelpFile, ResMgr.GetString("DocTitle_InteractiveLXIHelpFile"));
                  break;

               case ApplicationEventType.ShowIOMonitorHelpDoc:
                  this.ShowChmHelpManual(IoPaths.IOMonitorHelpFile, ResMgr.GetString("DocTitle_IOMonitorHelpFile"));
                  break;

               case ApplicationEventType.ShowLXICAPIHelpDoc:
                  this.ShowChmHelpManual(IoPaths.LXICAPIHelpFile, ResMgr.GetString("DocTitle_LXICAPIHelpFile"));
                  break;

               case ApplicationEventType.ShowLXIManagerHelpDoc:
                  this.ShowChmHelpManual(IoPaths.LXIManagerHelpFile, ResMgr.GetString("DocTitle_LXIManagerHelpFile"));
                  break;

               case ApplicationEventType.ShowTroubleshootingDoc:
                  this.ShowChmHelpManual(IoPaths.TroubleshootingHelpFile, ResMgr.GetString("DocTitle_TroubleshootingHelpFile"));
                  break;

               case ApplicationEventType.OpenIoLibReadMe:
               case ApplicationEventType.ShowIoReadmeDoc:
                  // The readme is the only document opened through the browser executable.
                  this.ShowHtmHelpManual(IoPaths.IoLibrariesReadme, ResMgr.GetString("DocTitle_IoLibrariesReadme"));
                  break;

               case ApplicationEventType.OpenAgilentIoLibraries:
               case ApplicationEventType.IoLibrariesWeb:
                  // Each website case passes a link and a localized title. The title appears only
                  // if the launch throws.
                  this.ShowWebsite(IoPaths.IoLibrariesSuiteWebsite, ResMgr.GetString("WebsiteTitle_IoLibrariesSuite"));
                  break;

               case ApplicationEventType.OpenAgilentWebSupport:
               case ApplicationEventType.IoSupportWeb:
                  this.ShowWebsite(IoPaths.IoLibrariesSupportWebsite, ResMgr.GetString("WebsiteTitle_IoLibrariesSupport"));
                  break;

               case ApplicationEventType.OpenAgilentDrivers:
               case ApplicationEventType.InstrumentDriversWeb:
                  this.ShowWebsite(IoPaths.InstrumentDriversWebsite, ResMgr.GetString("WebsiteTitle_InstrumentDrivers"));
                  break;

               case ApplicationEventType.OpenAgilentWebApplicationNotes:
               case ApplicationEventType.AgilentDeveloperNetworkWeb:
                  this.ShowWebsite(IoPaths.AgilentDeveloperNetworkWebsite, ResMgr.GetString("WebsiteTitle_AgilentDeveloperNetwork"));
                  break;

               case ApplicationEventType.OpenAgilentWebHomePage:
               case ApplicationEventType.AgilentHomePageWeb:
                  this.ShowWebsite(IoPaths.AgilentHomePageWebsite, ResMgr.GetString("WebsiteTitle_AgilentHomePage"));
                  break;

               case ApplicationEventType.InstrumentWebInterface:
               case ApplicationEventType.Support_Web:
                  // The support page depends on the resolved node, unlike the fixed websites
                  // above.
                  m_instrumentExplorerController.ShowWebPageForNode(ixTreeNode);
                  break;

               // Show Element Properties pane in the workspace window
               case ApplicationEventType.ShowPropertiesPanel:
                  // Only an element payload builds a properties view. Any other payload, including
                  // a tree node, leaves the current panel unchanged.
                  IocElement element = e.EventPayload as IocElement;
                  if (element != null) {
                     IocElementPropertiesView propsView = element.CreateDefaultPropertiesView(m_instrumentExplorerController.ConfigurationModel, m_services);
                     m_instrumentExplorerView.ActivePropertiesView = propsView;
                  }
                  break;

               default:
                  // Unknown event types are logged and ignored rather than thrown, so the finally
                  // block still restores the cursor.
                  IoLog.Error(String.Format("Unrecognized ApplicationEventType {0}", e.EventType.ToString()),
                     "ApplicationController.ReceiveApplicationEvent");
                  break;
            }

         } finally {
            // The saved cursor is null only if reading it failed. In every other case the cursor
            // set by a case is undone here.
            if (savedCursor != null) {
               m_applicationWindow.Cursor = savedCursor;
            }
         }
      }


      // Context menu events sent by various controllers.
      public void ReceiveContextMenuEvent(object sender, ContextMenuEventArgs e) {
         // Events with no sender, no arguments or no menu are ignored, and the menu is left
         // unchanged.
         if (sender == null || e == null) {
            return;
         }
         if (e.ContextMenu == null) {
            return;
         }
      
         ContextMenu menu = e.ContextMenu;
         if (menu == null) {
            return;
         }

         // Only tree-node senders get extra items. Menus raised by other controllers pass through
         // unchanged.
         if (sender is IxTreeNode) {
            IxTreeNode ixTreeNode = (IxTreeNode) sender;
            // The node is remembered here because the menu item's click handler receives the item
            // as sender, not the node.
            m_contextMenuIxTreeNode = ixTreeNode;

            String menuText = String.Empty;
            MenuItem menuItem = null;

            if (ixTreeNode != null) {

               IocElement ixTreeElement = ixTreeNode.IocElement;

               // Only add send/receive menus when clicked on an instrument node.
               if (ixTreeElement is IocInstrument || ixTreeElement is IocVisaAlias) {

                  // Failed instruments and aliases get no extra items, not even the separator.
                  if (ixTreeElement.Failed) {
                     return;
                  }

                  menuText = ResMgr.GetString ("MenuText_Separator");
                  menuItem = new MenuItem (menuText);
                  menu.MenuItems.Add (menuItem);

                  menuText = ResMgr.GetString("MenuText_SendCommands");
                  menuItem = new System.Windows.Forms.MenuItem(menuText, new System.EventHandler(this.StartInteractiveIoContextMenu_Click));
                  // The item is always added but is enabled only when the tool's executable exists
                  // at the moment the menu opens.
                  menuItem.Enabled = this.IsInteractiveIoPresent();
                  menu.MenuItems.Add(menuItem);

               }
            }
         }
      }


      // UndoStackEvents from the UndoStack.
      public void ReceiveUndoStackEvent(object sender, UndoStackEventArgs e) {
         // Only Restore events from an UndoStack refresh the toolbar. Other undo event types are
         // ignored here.
         if (sender is UndoStack && e.EventType == UndoStackEventType.Restore) {
            m_applicationWindow.UpdateToolbarContext();
         }
      }


      // Send/Receive

      public void StartInteractiveIoContextMenu_Click(object sender, EventArgs e) {
         // This uses the node stored when the menu opened. If another menu opened in between, it
         // is that later node.
         this.StartInteractiveIO (m_contextMenuIxTreeNode);
      }

#endregion

#region " Event Definitions (ApplicationController) "

      // ApplicationController: Event Definitions ******************************

      // Events sent by the ApplicationController.
      public event ProgressEventHandler SendProgressEvent;


      // Methods that fire ApplicationController events.
      public void OnProgressEvent(ProgressEventArgs e) {
         // Progress goes only to subscribers, which the constructor sets to the splash screen.
         // With no subscriber the event is dropped.
         if (this.SendProgressEvent != null) {
            this.SendProgressEvent(this, e);
         }
      }

#endregion

#region "Member Variables "

      // ApplicationController: Member Variables *******************************

      // This ApplicationController's services.
      ApplicationServices m_services;

      // Help file wrapper.
      HelpWrapper m_help;

      // This ApplicationController's settings manager.
      SettingsManager m_settings;

      // This ApplicationController's undo stack.
      UndoStack m_undo;

      // This ApplicationController's application window.
      ApplicationWindow m_applicationWindow;

      // This ApplicationController's task guide observer.
      TaskGuideView m_taskGuideView;

      // This ApplicationController's task guide controller.
      TaskGuideController m_taskGuideController;

      // This ApplicationController's instrument explorer view.
      InstrumentExplorerView m_instrumentExplorerView;

      // This ApplicationController's instrument explorer controller.
      IocExplorer m_instrumentExplorerController;

      // The IxTreeNode currently selected in the instrument explorer tree view.
      IxTreeNode m_selectedIxTreeNode;

      // The IxTreeNode that invoked the context menu in the instrument explorer tree view.
      IxTreeNode m_contextMenuIxTreeNode;

      // List of processes spawned by applications running of the PC. 
      ArrayList m_processList;

      // Watches for changes to the configuration data object.
      ConfigurationWatcher m_configurationWatcher;
      
      // Watches for changes to the remote io server files.
      RemoteIoWatcher m_remoteIoWatcher;

      // This ApplicationController's disposed flag.
      bool m_disposed;

      // Set once a reboot has saved and shut down.
      bool m_exiting;

#endregion

   }
}
