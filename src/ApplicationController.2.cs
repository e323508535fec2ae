using System;
using System.IO;
using System.Collections;
using System.Diagnostics;
using System.Drawing;
using System.Resources;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;
using Agilent.TMFramework.InternalUtils.WinForms;
namespace Agilent.TMFramework.Connectivity
{
  /// <summary>
  /// Main controller for the Connectivity Application.  Responsible for coordinating data movement
  /// and status between all views and the main form.
  /// </summary>
  public partial class ApplicationController
  {
    public ApplicationController(ApplicationWindow window, ApplicationServices services)
    {
      m_services = services;
      m_help = services.HelpWrapper;
      m_settings = services.SettingsManager;
      m_undo = services.UndoStack;

      // Attach the splash screen to receive progress events.
      IProgressDialog splashController = SplashManager.SplashScreen;
      // The splash screen is subscribed first so that progress reported during InitializeDiscovery
      // reaches it before the main window exists.
      this.SendProgressEvent += new ProgressEventHandler(splashController.ReceiveProgressEvent);

      // Wire up UndoStack event handler.
      m_undo.SendUndoStackEvent += new UndoStackEventHandler(this.ReceiveUndoStackEvent);

      // Create the outer application window.
      m_applicationWindow = window;
      window.SendApplicationEvent += new ApplicationEventHandler(this.ReceiveApplicationEvent);

      // Create the guide pane.
      m_taskGuideView = new TaskGuideView(services);
      // The view is passed to its own AddPages call; the controller is read only afterwards from
      // ViewController, so it must already exist once the view is built.
      m_taskGuideView.AddPages(m_taskGuideView);
      m_taskGuideView.ViewTitle = ResMgr.GetString("ViewTitle_TaskGuide");
      // The cast throws if ViewController is not a TaskGuideController.
      m_taskGuideController = (TaskGuideController)m_taskGuideView.ViewController;
      m_taskGuideController.SendApplicationEvent += new ApplicationEventHandler(this.ReceiveApplicationEvent);
      m_taskGuideController.SendContextMenuEvent += new ContextMenuEventHandler(this.ReceiveContextMenuEvent);

      // Create the operational pane.
      m_instrumentExplorerView = new InstrumentExplorerView(services);
      m_instrumentExplorerView.ViewTitle = ResMgr.GetString("ViewTitle_InstrumentExplorer");
      m_instrumentExplorerController = m_instrumentExplorerView.IocExplorer;
      m_instrumentExplorerView.SendApplicationEvent += new ApplicationEventHandler(this.ReceiveApplicationEvent);
      m_instrumentExplorerView.SendContextMenuEvent += new ContextMenuEventHandler(this.ReceiveContextMenuEvent);

      // Attach views to the application window.
      m_applicationWindow.ActiveGuideView = m_taskGuideView;
      // Both views are attached before the watchers are created; the watchers send their events
      // straight to the window, not to this controller.
      m_applicationWindow.ActiveOperationalView = m_instrumentExplorerView;

      // Create watchers (they will start when the app starts to execute).
      m_processList = new ArrayList();
      // Watchers are only built here; PerformApplicationStartup starts them and
      // PerformApplicationShutdown stops them in reverse order.
      m_configurationWatcher = new ConfigurationWatcher();
      m_configurationWatcher.SendApplicationEvent += new ApplicationEventHandler(m_applicationWindow.ReceiveApplicationEvent);
      m_remoteIoWatcher = new RemoteIoWatcher();
      m_remoteIoWatcher.SendApplicationEvent += new ApplicationEventHandler(m_applicationWindow.ReceiveApplicationEvent);
    }

    /// <summary>
    /// Gets the IxTreeNode selected in the IO Explorer.
    /// </summary>
    public IxTreeNode SelectedIxTreeNode
    {
      get { return m_selectedIxTreeNode; }
    }

    /// <summary>
    /// Gets the IocElement selected in the IO Explorer.
    /// </summary>
    public IocElement SelectedIocElement
    {
      // Throws NullReferenceException if no ContextChange event has set a selection yet.
      get { return m_selectedIxTreeNode.IocElement; }
    }

    /// <summary>
    /// Determines if the Connectivity Control help file is present.
    /// </summary>
    /// <returns>Returns true if the help file exists, otherwise false.</returns>
    public bool IsAceHelpFilePresent()
    {
      return File.Exists(IoPaths.AceHelpFile);
    }

    /// <summary>
    /// Determines if the Agilent 488.2 help file is present.
    /// </summary>
    /// <returns>Returns true if the help file exists, otherwise false.</returns>
    public bool IsAgt488HelpFilePresent()
    {
      return File.Exists(IoPaths.Agt488HelpFile);
    }

    /// <summary>
    /// Determines if the Agilent 82350 guide is present.
    /// </summary>
    /// <returns>Returns true if the guide exists, otherwise false.</returns>
    public bool IsAgilent82350GuidePresent()
    {
      return File.Exists(IoPaths.Agilent82350Guide);
    }

    /// <summary>
    /// Determines if the Agilent 82357 guide is present.
    /// </summary>
    /// <returns>Returns true if the guide exists, otherwise false.</returns>
    public bool IsAgilent82357GuidePresent()
    {
      return File.Exists(IoPaths.Agilent82357Guide);
    }

    /// <summary>
    /// Determines if the Agilent E5810 guide is present.
    /// </summary>
    /// <returns>Returns true if the guide exists, otherwise false.</returns>
    public bool IsAgilentE5810GuidePresent()
    {
      return File.Exists(IoPaths.AgilentE5810Guide);
    }

    /// <summary>
    /// Determines if the Agilent E5805 guide is present.
    /// </summary>
    /// <returns>Returns true if the guide exists, otherwise false.</returns>
    public bool IsAgilentE5805GuidePresent()
    {
      return File.Exists(IoPaths.AgilentE5805Guide);
    }

    /// <summary>
    /// Determines if the Agilent E5813 guide is present.
    /// </summary>
    /// <returns>Returns true if the guide exists, otherwise false.</returns>
    public bool IsAgilentE5813GuidePresent()
    {
      return File.Exists(IoPaths.AgilentE5813Guide);
    }

    /// <summary>
    /// Determines if the Connectivity guide is present.
    /// </summary>
    /// <returns>Returns true if the guide exists, otherwise false.</returns>
    public bool IsConnectivityGuidePresent()
    {
      return File.Exists(IoPaths.ConnectivityGuide);
    }

    /// <summary>
    /// Determines if the Getting Started guide is present.
    /// </summary>
    /// <returns>Returns true if the guide exists, otherwise false.</returns>
    public bool IsGettingStartedGuidePresent()
    {
      return File.Exists(IoPaths.GettingStartedGuide);
    }

    /// <summary>
    /// Determines if the IO Libraries readme is present.
    /// </summary>
    /// <returns>Returns true if the guide exists, otherwise false.</returns>
    public bool IsIoLibrariesReadmePresent()
    {
      return File.Exists(IoPaths.IoLibrariesReadme);
    }

    /// <summary>
    /// Determines if the SICL guide is present.
    /// </summary>
    /// <returns>Returns true if the guide exists, otherwise false.</returns>
    public bool IsSiclGuidePresent()
    {
      return File.Exists(IoPaths.SiclGuide);
    }

    /// <summary>
    /// Determines if the SICL help file is present.
    /// </summary>
    /// <returns>Returns true if the help file exists, otherwise false.</returns>
    public bool IsSiclHelpFilePresent()
    {
      return File.Exists(IoPaths.SiclHelpFile);
    }

    /// <summary>
    /// Determines if the VISA guide is present.
    /// </summary>
    /// <returns>Returns true if the guide exists, otherwise false.</returns>
    public bool IsVisaGuidePresent()
    {
      return File.Exists(IoPaths.VisaGuide);
    }

    /// <summary>
    /// Determines if the VISA COM help file is present.
    /// </summary>
    /// <returns>Returns true if the help file exists, otherwise false.</returns>
    public bool IsVisaComHelpFilePresent()
    {
      return File.Exists(IoPaths.VisaComHelpFile);
    }

    /// <summary>
    /// Determines if the VISA help file is present.
    /// </summary>
    /// <returns>Returns true if the help file exists, otherwise false.</returns>
    public bool IsVisaHelpFilePresent()
    {
      return File.Exists(IoPaths.VisaHelpFile);
    }

    /// <summary>
    /// Determines if the programming samples path is present.
    /// </summary>
    /// <returns> Returns true if the programming samples path exists, otherwise false.</returns>
    public bool IsProgrammingSamplesPathPresent()
    {
      return Directory.Exists(IoPaths.ProgrammingSamplesBasePath);
    }

    /// <summary>
    /// Determines if the Event Viewer is present.
    /// </summary>
    /// <returns>Returns true if the Event Viewer is present, otherwise false.</returns>
    public bool IsEventViewerPresent()
    {
      return IoLog.TestEventViewer();
    }

    /// <summary>
    /// Determines if Interactive IO is present.
    /// </summary>
    /// <returns>Returns true if Interactive IO is present, otherwise false.</returns>
    public bool IsInteractiveIoPresent()
    {
      return File.Exists(IoPaths.InteractiveIo);
    }

    /// <summary>
    /// Determines if the Remote IO Server is present.
    /// </summary>
    /// <returns>Returns true if the Remote IO Server is present, otherwise false.</returns>
    public bool IsRemoteIoServerPresent()
    {
      return File.Exists(IoPaths.RemoteIoServer);
    }

    /// <summary>
    /// Determines if VISA Viewer (VIFind32) is present.
    /// </summary>
    /// <returns>Returns true if VISA Viewer is present, otherwise false.</returns>
    public bool IsViFind32Present()
    {
      return File.Exists(IoPaths.ViFind32);
    }

    /// <summary>
    /// Determines if VISA Assistant is present.
    /// </summary>
    /// <returns>Returns true if VISA Assistant is present, otherwise false.</returns>
    public bool IsVisaAssistantPresent()
    {
      return File.Exists(IoPaths.VisaAssistant);
    }

    /// <summary>
    /// Determines if a VXI interface is present.
    /// </summary>
    /// <returns>Returns true if the interface is present, otherwise false.</returns>
    public bool IsVxiInterfacePresent()
    {
      return m_instrumentExplorerController.IsVxiPresent();
    }

    /// <summary>
    /// Determines if the Remote IO Server is running.
    /// </summary>
    /// <returns>Returns true if the Remote IO Server is running, otherwise false.</returns>
    public bool IsRemoteIoServerRunning()
    {
      return m_instrumentExplorerController.IsRemoteIoServerRunning();
    }

    /// <summary>
    /// Determines if the Connection Expert IO Control is hidden.
    /// </summary>
    /// <returns>Returns true if Connection Expert IO Control is hidden, else false.</returns>
    public bool IsIoControlHidden()
    {
      bool ioControlHidden = false;

      try
      {
        // Only the value 1 counts as hidden; any other value, or an exception while reading,
        // reports not hidden.
        if (IoRegistry.IoControlHiddenRegistryValue == 1)
          ioControlHidden = true;
      }
      catch (Exception e)
      {
        IoLog.Error(e.ToString(), "ApplicationController.IsIoControlHidden");
      }
      return ioControlHidden;
    }

    /// <summary>
    /// Determines if the VXI Resource Manager Window is hidden.
    /// </summary>
    /// <returns>Returns true if the VXI Resource Manager Window is hidden, else false.</returns>
    public bool IsVxiResourceManagerHidden()
    {
      bool vxiResourceManagerHidden = false;
      try
      {
        using (IoRegistry ioRegistry = new IoRegistry())
        {
          // The value is compared as a string, so only an exact "1" counts; a missing value falls
          // back to the empty default and reports not hidden.
          string hidden = ioRegistry.GetValue("RmDialogHidden", string.Empty);
          if (hidden == "1")
            vxiResourceManagerHidden = true;
        }
      }
      catch (Exception e)
      {
        IoLog.Error(e.ToString(), "ApplicationController.IsVxiResourceManagerHidden");
      }
      return vxiResourceManagerHidden;
    }

    /// <summary>
    /// Perform all necessary program discovery actions to initialize the application.
    /// </summary>
    private void PerformInitializeDiscovery()
    {
      m_instrumentExplorerController.ConfigureAll(SplashManager.SplashScreen);
    }

    /// <summary>
    /// Performs all necessary program actions to begin application execution.
    /// </summary>
    private void PerformApplicationStartup()
    {
      // Select the root IO Explorer node so that the Task Guide (and all other views) are
      // initially set to a known, valid state before the app is displayed.
      IxTreeNode root = m_instrumentExplorerController.RootIxTreeNode;
      // Selecting the root first raises the context change that fills the task guide, before
      // anything else reads the selection.
      m_instrumentExplorerController.SetSelectedIxTreeNode(root);

      // Clear the undo/redo stack.
      m_undo.Clear();

      // Start the configuration and connections watchers.
      m_configurationWatcher.Start();
      m_remoteIoWatcher.Start();

      // Start IO Control
      m_instrumentExplorerController.StartIoControlSilently();

      // Display the current context (folder or resource) on the status bar.
      m_applicationWindow.UpdateStatusBar();

      // Display the Welcome Window.
      this.ShowWelcomeWindow(false);

      // Perform a final check to determine if a reboot action was left undone.
      if (m_instrumentExplorerController.IsRebootActionNeeded())
      {
        // If the user accepts, shutdown runs from inside startup and Start488RouterMonitor below
        // still executes before Exit takes effect.
        if (m_instrumentExplorerController.ShowRebootDialog(false) == DialogResult.Yes)
        {
          this.ReceiveApplicationEvent(this, new ApplicationEventArgs(ApplicationEventType.ShutdownWindows, null));
        }
      }

      m_applicationWindow.Start488RouterMonitor();
    }

    /// <summary>
    /// Performs all necessary program actions to terminate application execution.
    /// </summary>
    private void PerformApplicationShutdown()
    {
      // Save current I/O configuration.
      m_instrumentExplorerController.SaveAll();

      // Kill any launched processes that are still running.
      if (m_processList.Count > 0)
      {
        Process process;
        // Only launched processes that are still running are killed; processes that exited on
        // their own are skipped. The list is never cleared, so a second shutdown walks the same
        // entries.
        for (int i = 0; i < m_processList.Count; i++)
        {
          process = ((Process) m_processList[i]);
          if (!process.HasExited)
            process.Kill();
        }
      }

      // Close all open help manuals.
      m_help.CloseAll();

      // Stop the configuration and connections watchers.
      m_remoteIoWatcher.Stop();
      m_configurationWatcher.Stop();

      // Shutdown the views.
      m_taskGuideController.Shutdown();
      m_instrumentExplorerView.Shutdown();
    }

    /// <summary>
    /// Performs all necessary processing to execute an Undo action.
    /// </summary>
    private void PerformApplicationUndo()
    {
      if (m_undo != null)
        m_undo.Undo();
    }

    /// <summary>
    /// Displays the Welcome Window.
    /// </summary>
    /// <param name="showAlways">
    /// If true, then show the Welcome Window regardless of the value of ShowWelcome stored in settings.
    /// If false, then show the Welcome Window only if ShowWelcome is true in settings.
    /// </param>
    private void ShowWelcomeWindow(bool showAlways)
    {
      string showWelcome = m_settings.UserSettings.GetValue("Application.ShowWelcomeWindow");
      // Convert.ToBoolean returns false for a null setting and throws FormatException for text
      // other than "True" or "False", in any letter case.
      bool showWelcomeScreen = Convert.ToBoolean(showWelcome);

      if (showAlways || showWelcomeScreen)
      {
        // Create and display the Welcome Window.
        WelcomeWindow welcomeWindow = new WelcomeWindow();
        welcomeWindow.StartPosition = FormStartPosition.CenterParent;
        // The checkbox starts from the stored value even when showAlways forced the window open.
        welcomeWindow.ShowWelcomeWindow = showWelcomeScreen;
        DialogResult dialogResult = welcomeWindow.ShowDialog();

        // Store the show welcome window setting to the user settings.
        if (dialogResult == DialogResult.OK)
        {
          showWelcomeScreen = welcomeWindow.ShowWelcomeWindow;
          m_settings.UserSettings.SetValue("Application.ShowWelcomeWindow", showWelcomeScreen.ToString());
        }
      }
    }

    /// <summary>
    /// Shows the Install Information dialog.
    /// </summary>
    private void ShowInstallInformationDialog()
    {
      using (IoRegistry ioRegistry = new IoRegistry())
      {
        string vxiSubkeyPath = @"SOFTWARE\VXIPNP_Alliance\VXIPNP\CurrentVersion";
        string ivSubkeyPath = @"SOFTWARE\IVI";
        string ioSubkeyPath = @"SOFTWARE\Agilent\IO Libraries Suite\CurrentVersion";

        // Set default values.
        string ioVersion = "Unknown";
        string agtInstallDir = "Unknown";
        string vxiVisapath = "Unknown";
        string ivRootDir = "Unknown";

        // Reused for each key
        RegistryKey vxiSubkey = null;
        RegistryKey ivSubkey = null;
        RegistryKey ioSubkey = null;

        // Get information from the registry.
        try
        {
          // IO Libraries
          agtInstallDir = ioRegistry.GetValue("BaseDir", string.Empty);
          vxiSubkey = Registry.LocalMachine.OpenSubKey(vxiSubkeyPath);
          vxiVisapath = vxiSubkey.GetValue("VXIPNPPATH").ToString();
          ivSubkey = Registry.LocalMachine.OpenSubKey(ivSubkeyPath);
          ivRootDir = ivSubkey.GetValue("IviStandardRootDir").ToString();
          ioSubkey = Registry.LocalMachine.OpenSubKey(ioSubkeyPath);
          ioVersion = ioSubkey.GetValue("CurrentVersion").ToString();
        }
        catch (Exception e)
        {
          IoLog.Error(e.Message, "ApplicationController.ShowInstallInformationDialog failed");
        }
        finally
        {
          if (vxiSubkey != null) vxiSubkey.Close();
          if (ivSubkey != null) ivSubkey.Close();
          if (ioSubkey != null) ioSubkey.Close();
        }

        // Default values.
        string installInfo = string.Empty;
        string otherVisa = string.Empty;

        // Both strings are overwritten by UpdateInstallInformation; the empty defaults only
        // satisfy the ref requirement.
        UpdateInstallInformation(ref installInfo, ref otherVisa);

        // The tab counts differ per line to line up the values after labels of different lengths.
        string dialogMessage = ResMgr.GetString("InstallInfo_Version") + "\t\t\t\t" + ioVersion + "\n\n" +
                               ResMgr.GetString("InstallInfo_AgtVisa") + "\t\t\t" + installInfo + "\n" +
                               ResMgr.GetString("InstallInfo_OtherVisa") + "\t\t\t" + otherVisa + "\n\n" +
                               ResMgr.GetString("InstallInfo_ACEPath") + "\t\t" + agtInstallDir + "\n" +
                               ResMgr.GetString("InstallInfo_IVIPath") + "\t\t" + ivRootDir + "\n" +
                               ResMgr.GetString("InstallInfo_VisaPATH") + "\t\t\t" + vxiVisapath + "\n" +
                               ResMgr.GetString("InstallInfo_RegPath") + "\t\t\tHKEY_LOCAL_MACHINE\\" +
                               ioRegistry.IORegRootName;

        System.Windows.Forms.MessageBox.Show(dialogMessage, 
                                             ResMgr.GetString("DialogTitle_InstallInformation"), 
                                             MessageBoxButtons.OK, 
                                             MessageBoxIcon.Information);
      }
    }

    /// <summary>
    /// Shows the Application About Box.
    /// </summary>
    private void ShowApplicationAboutDialog()
    {
      string installInfo = string.Empty;
      string otherVisa = string.Empty;
      string agtVisaInstallInfo = string.Empty;
      string aboutInformationText = string.Empty;
      UpdateInstallInformation(ref installInfo, ref otherVisa);

      // The Active Visa (AGT Visa = AGTIOLIBS1) was set as Primary
      //   but then was also overwritten by another Visa DLL.
      if (installInfo.IndexOf(ResMgr.GetString("AboutInfo_OperatingSecondary")) != -1)
      {
        agtVisaInstallInfo = ResMgr.GetString("AboutInfo_OperatingSecondary");
        aboutInformationText = ResMgr.GetString("AboutInfo_PrimaryOverwritten");
      }
      // The Active Visa (AGT Visa = AGTIOLIBS1) was set as Primary and is still that way.
      else if (installInfo.IndexOf(ResMgr.GetString("AboutInfo_OperatingPrimary")) != -1)
      {
        agtVisaInstallInfo = ResMgr.GetString("AboutInfo_OperatingPrimary");
        aboutInformationText = ResMgr.GetString("AboutInfo_SecondaryInstall");
      }
      // The Active Visa (AGT Visa = AGTIOLIBS1) was set as Secondary because of a non-AGT Visa version.
      else if (installInfo.IndexOf(ResMgr.GetString("AboutInfo_SideBySide")) != -1)
      {
        agtVisaInstallInfo = ResMgr.GetString("Status_InstalledAsSecondaryVisa");
        aboutInformationText = ResMgr.GetString("AboutInfo_SideBySide");
      }
        // agtio1 or agtio2 may be present but agtiolibs1 is missing.
      else if (installInfo.IndexOf(ResMgr.GetString("Status_InstalledAsPrimaryVisaButVisa32Missing")) != -1) 
      {
        agtVisaInstallInfo = ResMgr.GetString("Status_InstalledAsPrimaryVisa");
        aboutInformationText = ResMgr.GetString("AboutInfo_MissingDLL");
      }
        // All other cases
      else
      {
        // Unmatched statuses, including NotInstalled with an empty string, show the raw text with
        // no extra explanation line.
        agtVisaInstallInfo = installInfo;
      }

      // Show normal about box.
      AboutBoxForm aboutBox = null;
      try
      {
        aboutBox = new AboutBoxForm();
        aboutBox.Icon = m_applicationWindow.Icon;
        aboutBox.Text = string.Format(ResMgr.GetString("AboutBox_Title"), ResMgr.GetString("Application_ApplicationName"));
        aboutBox.AboutText = ResMgr.GetString("AboutBox_Description") + "\n\n" +
                             ResMgr.GetString("InstallInfo_AgtVisa") + "  " + agtVisaInstallInfo + "\n" +
                             "                        " + aboutInformationText;
        string resourceName = m_applicationWindow.GetType().Namespace + ".AboutBox.bmp";
        // The bitmap is read from an embedded resource named after the window's namespace; a
        // missing resource gives a null stream, which makes the Bitmap constructor throw and drops
        // into the catch.
        Stream bitmapStream = m_applicationWindow.GetType().Module.Assembly.GetManifestResourceStream(resourceName);
        Bitmap bitmap = new Bitmap(bitmapStream);
        bitmapStream.Close();
        aboutBox.PictureBox.Image = bitmap;
        System.Reflection.Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
        System.Reflection.AssemblyName assemblyName = assembly.GetName();
        Version version = assemblyName.Version;
        aboutBox.VersionInfo = version.ToString();
        aboutBox.ShowDialog(m_applicationWindow);
      }
      catch (Exception e)
      {
        IoLog.Error(e.ToString(), "ApplicationController.ShowApplicationAboutDialog");
      }
      finally
      {
        // The form is disposed even when building it failed partway through.
        if (aboutBox != null)
          aboutBox.Dispose();
      }
    }

    /// <summary>
    /// Shows the Application Options dialog.
    /// </summary>
    private void ShowApplicationOptionsDialog()
    {
      // Create the Application Options dialog and show it.
      try
      {
        ApplicationOptionsDialog optionsDialog = new ApplicationOptionsDialog(m_services, m_applicationWindow);
        optionsDialog.ShowDialog(m_applicationWindow);
      }
      catch (Exception e)
      {
        IoLog.Error(e.ToString(), "ApplicationController.ShowApplicationOptionsDialog");
      }
    }

    /// <summary>
    /// Shows the application help table of contents.
    /// </summary>
    private void ShowHelpTopics()
    {
      try
      {
        m_help.ShowHelp(m_applicationWindow, HelpNavigator.TableOfContents, null);
      }
      catch (Exception e)
      {
        IoLog.Error(e.ToString(), "ApplicationController.ShowHelpTopics");
      }
    }

    /// <summary>
    /// Shows and launches a PDF manual.
    /// </summary>
    /// <param name="helpFilePath">The path to the PDF manual to show.</param>
    /// <param name="helpFileTitle">The title of the manual.</param>
    private void ShowPdfHelpManual(String helpFilePath, String helpFileTitle)
    {
      bool succeeded = false;

      try
      {
        // For PDF open, we need Adobe to be installed.
        if (File.Exists(helpFilePath) && IoRegistry.AdobeReaderRegistryKeyExists)
        {
          Process process = null;
          process = Process.Start(helpFilePath);
          if (process != null)
          {
            // Launched viewers are recorded so PerformApplicationShutdown can kill them.
            m_processList.Add(process);
            succeeded = true;
          }
        }
      }
      catch (Exception e)
      {
        succeeded = false;
        IoLog.Error(e.ToString(), "ApplicationController.ShowPdfHelpManual");
      }

      // If manual not shown, prompt error dialog.
      if (!succeeded)
      {
        String logMessage = String.Format("Failed to show the help file: {0}", helpFilePath);
        IoLog.Error(logMessage, "ApplicationController.ShowPdfHelpManual");

        String errorTitle = ResMgr.GetString("DialogTitle_ConnectionExpert");
        String errorText = ResMgr.GetString("DialogMessage_FailedToShowPdfHelpFile");
        errorText = String.Format(errorText, helpFileTitle);

        MessageBox.Show(errorText, errorTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
      }
    }

    /// <summary>
    /// Shows and launches a HTM manual.
    /// </summary>
    /// <param name="helpFilePath">The path to the HTML manual to show.</param>
    /// <param name="helpFileTitle">The title of the manual.</param>
    private void ShowHtmHelpManual(String helpFilePath, String helpFileTitle)
    {
      bool succeeded = false;

      try
      {
        // Visual Studio normally registers HTM ext with Visual Studio, we use IE instead.
        if (File.Exists(helpFilePath))
        {
          Process process = null;
          // Internet Explorer is named explicitly so that the .htm association, which may point to
          // another editor, is not used.
          process = Process.Start("IExplore.exe", helpFilePath);
          if (process != null)
          {
            m_processList.Add(process);
            succeeded = true;
          }
        }
      }
      catch (Exception e)
      {
        succeeded = false;
        IoLog.Error(e.ToString(), "ApplicationController.ShowHtmHelpManual");
      }

      // Error handling for failed HTM viewer launch
      if (!succeeded)
      {
        String logMessage = String.Format("Failed to show the help file: {0}", helpFilePath);
        IoLog.Error(logMessage, "ApplicationController.ShowHtmHelpManual");

        String errorTitle = ResMgr.GetString("DialogTitle_ConnectionExpert");
        String errorText = ResMgr.GetString("DialogMessage_FailedToShowHtmHelpFile");
        errorText = String.Format(errorText, helpFileTitle);
        MessageBox.Show(errorText, errorTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
      }
    }

    /// <summary>
    /// Shows and launches a CHM manual.
    /// </summary>
    /// <param name="helpFilePath">The path to the CHM manual to show.</param>
    /// <param name="helpFileTitle">The title of the manual.</param>
    private void ShowChmHelpManual(String helpFilePath, String helpFileTitle)
    {
      bool succeeded = false;

      try
      {
        if (File.Exists(helpFilePath))
        {
          m_help.ShowHelp(m_applicationWindow, helpFilePath, HelpNavigator.TableOfContents, string.Empty);
          // Success only means ShowHelp returned without throwing; the viewer is tracked by the
          // help wrapper, not by m_processList.
          succeeded = true;
        }
      }
      catch (Exception e)
      {
        succeeded = false;
        IoLog.Error(e.ToString(), "ApplicationController.ShowChmHelpManual");
      }

      // Error handling for failed CHM viewer launch
      if (!succeeded)
      {
        String logMessage = String.Format("Failed to show the help file: {0}", helpFilePath);
        IoLog.Error(logMessage, "ApplicationController.ShowChmHelpManual");

        String errorTitle = ResMgr.GetString("DialogTitle_ConnectionExpert");
        String errorText = ResMgr.GetString("DialogMessage_FailedToShowChmHelpFile");
        errorText = String.Format(errorText, helpFileTitle);
        MessageBox.Show(errorText, errorTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
      }
    }

    /// <summary>
    /// Shows and launches the IO control applet
    /// </summary>
    private void ShowIoControl()
    {
      try
      {
        // Display the Connection Expert IO Control if already running.
        if (IocUtility.IoControlRunning())
        {
          // Use agio:ioctrl.exe if visible.
          if (IoRegistry.IoControlHiddenRegistryValue == 0)
          {
            // Switch "-s0" is used when IO Control is running and not hidden; "-s1" is used when
            // it is hidden or not running.
            Process.Start(IoPaths.IoControl, "-s0");
          }

          // Use AGIO:Ioctrl.exe to trigger REMOTE IO to show, because it can detect the first
          // process to bring the window to the top.
          else
          {
            Process.Start(IoPaths.IoControl, "-s1");
          }
        }
        else
        {
          Process.Start(IoPaths.IoControl, "-s1");
        }
      }
      catch (Exception e)
      {
        IoLog.Error(e.ToString(), "ApplicationController.ShowIoControl");
      }
    }

    /// <summary>
    /// Shows and launches the VXI Resource Manager Window.
    /// </summary>
    /// <param name="param">
    /// Hide: -h
    /// Resync: -r
    /// Enable VXI Controller: -e
    /// </param>
    private void ShowVxiResourceManager(string param)
    {
      // Nothing happens and nothing is logged when the IO Control executable is missing.
      if (File.Exists(IoPaths.IoControl))
      {
        // Only the hide switch "-h" flips the window's visibility flag; the process is started
        // with the given argument either way.
        if(param.Equals("-h"))
        {
          if (m_applicationWindow.VxiResourceManagerVisible)
            m_applicationWindow.VxiResourceManagerVisible = false;
          else
            m_applicationWindow.VxiResourceManagerVisible = true;
        }
        try
        {
          Process.Start(IoPaths.IoControl, param);
        }
        catch (Exception e)
        {
          IoLog.Error(e.ToString(), "ApplicationController.ShowVxiResourceManager");
        }
      }
    }

    /// <summary>
    /// Shows and launches programming samples folder.
    /// </summary>
    private void ShowProgrammingSamples()
    {
      bool succeeded = false;

      try
      {
        if (IsProgrammingSamplesPathPresent())
        {
          Process process = null;
          process = Process.Start(IoPaths.WindowsExplorer, IoPaths.ProgrammingSamplesBasePath);
          if (process != null)
          {
            m_processList.Add(process);
            succeeded = true;
          }
        }
      }
      catch (Exception e)
      {
        succeeded = false;
        IoLog.Error(e.ToString(), "ApplicationController.ShowProgrammingSamples");
      }

      if (!succeeded)
      {
        MessageBox.Show(ResMgr.GetString("DialogMessage_FailedToShowProgrammingSamples"),
          ResMgr.GetString("DialogTitle_ConnectionExpert"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
      }
    }

    /// <summary>
    /// Shows and launches an internet URL to the specified website.
    /// </summary>
    /// <param name="webLink">The web link to the website to show.</param>
    /// <param name="webLinkTitle">The title of the website.</param>
    private void ShowWebsite(String webLink, String webLinkTitle)
    {
      bool succeeded = false;

      try
      {
        // Browser processes opened for websites are not added to m_processList, so shutdown leaves
        // them open.
        Process process = Process.Start("IExplore.exe", webLink);
        if (process != null)
        {
          succeeded = true;
        }
      }
      catch (Exception e)
      {
        succeeded = false;
        IoLog.Error(e.ToString(), "ApplicationController.ShowWebSite");
      }

      // Error handling for failed website launch
      if (!succeeded)
      {
        String logMessage = String.Format("Failed to show the website: {0}", webLink);
        IoLog.Error(logMessage, "ApplicationController.ShowWebSite");

        String errorTitle = ResMgr.GetString("DialogTitle_ConnectionExpert");
        String errorText = ResMgr.GetString("DialogMessage_FailedToShowWebSite");
        errorText = String.Format(errorText, webLinkTitle);

        MessageBox.Show(errorText, errorTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
      }
    }

    /// <summary>
    /// Shows and launches the VISA Assistant of Connection Expert (va.exe).
    /// </summary>
    private void StartVisaAssistant()
    {
      string subkeyLocation = @"SOFTWARE\VXIPNP_Alliance\VXIPNP\CurrentVersion";
      string vaPath = null;
      RegistryKey vxiSubkey = null;
      try
      {
        vxiSubkey = Registry.LocalMachine.OpenSubKey(subkeyLocation);
        // If the key or value is missing, the exception is logged and vaPath stays null;
        // File.Exists(null) then returns false, so nothing launches.
        vaPath = vxiSubkey.GetValue("FrameworkPath").ToString() + @"\agvisa\va.exe";
      }
      catch (Exception e)
      {
        IoLog.Error(e.ToString(), "ApplicationController.StartVisaAssistant");
      }
      finally
      {
        if (vxiSubkey != null)
          vxiSubkey.Close();
      }
      if (File.Exists(vaPath))
      {
        // Launch va.exe.
        try
        {
          Process.Start(vaPath);
        }
        catch (Exception e)
        {
          IoLog.Error(e.ToString(), "");
        }
      }
    }

    /// <summary>
    /// Shows and launches the VISA Viewer of Connection Expert (vifind32.exe).
    /// </summary>
    private void StartViFind32()
    {
      string subkeyLocation = @"SOFTWARE\VXIPNP_Alliance\VXIPNP\CurrentVersion";
      string viFindPath = null;
      RegistryKey vxiSubkey = null;
      try
      {
        vxiSubkey = Registry.LocalMachine.OpenSubKey(subkeyLocation);
        viFindPath = vxiSubkey.GetValue("FrameworkPath").ToString() + @"\agvisa\vifind32.exe";
      }
      catch (Exception e)
      {
        IoLog.Error(e.ToString(), "");
      }
      finally
      {
        if (vxiSubkey != null)
          vxiSubkey.Close();
      }
      if (File.Exists(viFindPath))
      {
        // Launch vifind32.exe on the home page.
        try
        {
          // The argument keeps its leading space, as the command line passes it through unchanged.
          Process.Start(viFindPath, " -p");
        }
        catch (Exception e)
        {
          IoLog.Error(e.ToString(), "");
        }
      }
    }

    /// <summary>
    /// Shows and launches the Windows Event Viewer.
    /// </summary>
    private void StartEventViewer()
    {
      bool succeeded = false;

      try
      {
        if (IoLog.TestEventViewer())
        {
          Process process = null;
          process = IoLog.StartEventViewer();
          if (process != null)
          {
            succeeded = true;
          }
        }
      }
      catch (Exception e)
      {
        succeeded = false;
        IoLog.Error(e.ToString(), "ApplicationController.StartEventViewer");
      }

      if (!succeeded)
      {
        MessageBox.Show(ResMgr.GetString("DialogMessage_FailedToStartEventViewer"),
          ResMgr.GetString("DialogTitle_ConnectionExpert"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
      }
    }

    /// <summary>
    /// Calculate the VISA/SICL use and milestone status.
    /// </summary>
    private AgilentVisaStatus UpdateInstallInformation(ref string installInfo, ref string otherVisa)
    {
      // Both outputs are reset here, so a NotInstalled status returns two empty strings.
      installInfo = string.Empty;
      otherVisa = string.Empty;
      string agVisaDllVersion;
      AgilentVisaStatus agilentVisaStatus = IocUtility.GetAgilentVisaStatus(out agVisaDllVersion);

      switch (agilentVisaStatus)
      {
        case AgilentVisaStatus.IsPrimaryVisa:
          installInfo = ResMgr.GetString("Status_InstalledAsPrimaryVisa");
          otherVisa = ResMgr.GetString("Status_OtherVisaNotInstalledOroverwritten");
          break;
        case AgilentVisaStatus.NotSetAndOverwritten:
          installInfo = ResMgr.GetString("Status_InstalledAsPrimaryButOverWrittenOperatingAsSecondary");
          otherVisa = ResMgr.GetString("Status_InstalledAsPrimaryVisa");
          break;
        case AgilentVisaStatus.Missing:
          installInfo = ResMgr.GetString("Status_InstalledAsPrimaryVisaButVisa32Missing");
          otherVisa = ResMgr.GetString("Status_OtherVisaNotInstalledOroverwritten");
          break;
        case AgilentVisaStatus.SetButNotPrimary:
          installInfo = ResMgr.GetString("Status_InstalledAsSecondaryVisaSideBySide");
          otherVisa = ResMgr.GetString("Status_InstalledAsPrimaryVisa");
          break;
        case AgilentVisaStatus.IsSecondaryVisa:
          installInfo = ResMgr.GetString("Status_InstalledAsSecondaryOperatingAsPrimary");
          otherVisa = ResMgr.GetString("Status_InstalledAsPrimaryVisaButOverWritten");
          break;
        case AgilentVisaStatus.NotSet:
          installInfo = ResMgr.GetString("Status_InstalledAsSecondaryVisa");
          otherVisa = ResMgr.GetString("Status_OtherVisaNotInstalled");
          break;
        case AgilentVisaStatus.NotInstalled:
          break;
      }
      return agilentVisaStatus;
    }

    /// <summary>
    /// Event handler to respond to any application event generated for the ApplicationController.
    /// </summary>
    /// <param name="sender">The sender of the event.</param>
    /// <param name="e">Event data associated with the received event.</param>
    public void ReceiveApplicationEvent(object sender, ApplicationEventArgs e)
    {
      // The cursor is captured before any case changes it, so each long-running case can restore
      // exactly what was showing rather than forcing the default cursor.
      Cursor cursor = m_applicationWindow.Cursor;
      m_applicationWindow.UpdateStatusBar();

      // Normalize the current directory to the startup path so that paths provided
      // by event args are consistent.
      Environment.CurrentDirectory = System.Windows.Forms.Application.StartupPath;

      switch (e.EventType)
      {
          
        // Preliminary event.
        case ApplicationEventType.InitializeDiscovery:
          PerformInitializeDiscovery();
          break;
          
          // Application events.
        case ApplicationEventType.Startup:
          m_applicationWindow.Cursor = Cursors.WaitCursor;
          PerformApplicationStartup();
          m_applicationWindow.Show();
          m_applicationWindow.Cursor = cursor;
          break;
        case ApplicationEventType.Shutdown:
          // The reboot prompt is shown before shutdown so that a Yes answer only sets
          // RebootRequested; the reboot itself is left to ApplicationMain after the message loop
          // ends.
          if (m_instrumentExplorerController.IsRebootActionNeeded())
          {
            if (m_instrumentExplorerController.ShowRebootDialog(false) == DialogResult.Yes)
            {
              ApplicationMain.RebootRequested = true;
            }
          }
          // Shutdown work must finish before Application.Exit, because Exit ends the message loop
          // and the saved configuration and killed processes depend on it having run.
          PerformApplicationShutdown();
          System.Windows.Forms.Application.Exit();
          break;
        case ApplicationEventType.Undo:
          m_applicationWindow.Cursor = Cursors.WaitCursor;
          PerformApplicationUndo();
          m_applicationWindow.Cursor = cursor;
          break;
        case ApplicationEventType.IocFormatChanged:
          m_applicationWindow.UpdateToolbarContext();
          break;
          
        // This case skips the reboot prompt; it is raised after the user has already agreed to
        // reboot, as in the final startup check.
        case ApplicationEventType.ShutdownWindows:
          ApplicationMain.RebootRequested = true;
          this.PerformApplicationShutdown();
          System.Windows.Forms.Application.Exit();
          break;
        case ApplicationEventType.ToggleGuideView:
          m_applicationWindow.GuideVisible = !m_applicationWindow.GuideVisible;
          break;
        case ApplicationEventType.ToggleToolbar:
          m_applicationWindow.ToolbarVisible = !m_applicationWindow.ToolbarVisible;
          break;
        case ApplicationEventType.ContextChange:
          // The payload is assumed to be an IxTreeNode; any other type throws InvalidCastException
          // here. Every later case that acts on the selection reads this field, so it stays null
          // until the first ContextChange arrives.
          m_selectedIxTreeNode = (IxTreeNode)e.EventPayload;
          // Layout is suspended so the guide and toolbar updates repaint once, not once per
          // change.
          m_applicationWindow.SuspendLayout();
          m_taskGuideController.UpdateExplorerContext(m_selectedIxTreeNode);
          m_applicationWindow.UpdateToolbarContext();
          m_applicationWindow.ResumeLayout();
          break;
          
        // IO Explorer events.
        case ApplicationEventType.RefreshResource:
        // All three refresh events share one discovery of the selected node, with null title and
        // description.
        case ApplicationEventType.DiscoverInterfaceAndChildren:
        case ApplicationEventType.RefreshResourceAndChildren:
          m_applicationWindow.Cursor = Cursors.WaitCursor;
          m_instrumentExplorerController.DiscoverResource(m_selectedIxTreeNode, null, null);
          m_applicationWindow.Focus();
          m_applicationWindow.Cursor = cursor;
          break;
        case ApplicationEventType.RefreshExternal:
          m_applicationWindow.Cursor = Cursors.WaitCursor;
          m_instrumentExplorerController.DiscoverAll(m_selectedIxTreeNode, null, null);
          m_applicationWindow.Focus();
          m_applicationWindow.Cursor = cursor;
          break;
        // Unlike RefreshExternal, this passes a progress title and description to DiscoverAll.
        case ApplicationEventType.RefreshVxiResourceManager:
          m_applicationWindow.Cursor = Cursors.WaitCursor;
          string title = ResMgr.GetString("ProgressTitle_RefreshExternal");
          string description = ResMgr.GetString("ProgressDescription_Default");
          m_instrumentExplorerController.DiscoverAll(m_selectedIxTreeNode, title, description);
          m_applicationWindow.Focus();
          m_applicationWindow.Cursor = cursor;
          break;
        case ApplicationEventType.RenameResource:
          m_instrumentExplorerController.RenameResource(m_selectedIxTreeNode);
          break;
        case ApplicationEventType.ClearResource:
          m_instrumentExplorerController.ClearResource(m_selectedIxTreeNode);
          break;
        case ApplicationEventType.AddNewInterface:
          m_instrumentExplorerController.AddInterface();
          break;
        case ApplicationEventType.AddNewInstrument:
          m_instrumentExplorerController.AddInstrument(m_selectedIxTreeNode);
          break;
        case ApplicationEventType.AddNewVisaAlias:
          m_instrumentExplorerController.AddVisaAlias(m_selectedIxTreeNode);
          break;
        case ApplicationEventType.ModifyInterface:
          m_instrumentExplorerController.ModifyResource(m_selectedIxTreeNode);
          break;
        case ApplicationEventType.ModifyInstrument:
        case ApplicationEventType.ModifyVisaAlias:
          m_instrumentExplorerController.ModifyResource(m_selectedIxTreeNode);
          break;
        // Despite its name, this case deletes: interfaces go through DeleteInterface, devices and
        // VISA aliases through DeleteResource, and any other element type is ignored.
        case ApplicationEventType.ModifyResource:
          if (m_selectedIxTreeNode.IocElement is IocInterface)
            m_instrumentExplorerController.DeleteInterface(m_selectedIxTreeNode);
          else if ((m_selectedIxTreeNode.IocElement is IocDevice) ||
                   (m_selectedIxTreeNode.IocElement is IocVisaAlias))
            m_instrumentExplorerController.DeleteResource(m_selectedIxTreeNode);
          break;
        case ApplicationEventType.DeleteInterface:
          m_instrumentExplorerController.DeleteInterface(m_selectedIxTreeNode);
          break;
        case ApplicationEventType.DeleteResource:
        case ApplicationEventType.DeleteVisaAlias:
          m_instrumentExplorerController.DeleteResource(m_selectedIxTreeNode);
          break;
        case ApplicationEventType.EnableInterface:
        case ApplicationEventType.EnableInstrument:
          m_instrumentExplorerController.EnableResource(m_selectedIxTreeNode);
          break;
        case ApplicationEventType.DisableInterface:
        case ApplicationEventType.DisableInstrument:
          m_instrumentExplorerController.DisableResource(m_selectedIxTreeNode);
          break;
        case ApplicationEventType.TestScpi:
          StartInteractiveIO(m_selectedIxTreeNode);
          break;
        case ApplicationEventType.LaunchViFind32:
          StartViFind32();
          break;
        case ApplicationEventType.LaunchVisaAssistant:
          StartVisaAssistant();
          break;
        case ApplicationEventType.LaunchEventViewer:
          StartEventViewer();
          break;
              
          // Remote IO Server events.
        case ApplicationEventType.CreateVxiResourceManager:
          m_instrumentExplorerController.ConfigureRemoteIoServer();
          break;
        case ApplicationEventType.StartRemoteIoServer:
          m_applicationWindow.Cursor = Cursors.WaitCursor;
          m_instrumentExplorerController.StartRemoteIoServer();
          m_applicationWindow.Cursor = cursor;
          break;
        case ApplicationEventType.HideVxiResourceManager:
          m_applicationWindow.Cursor = Cursors.WaitCursor;
          m_instrumentExplorerController.StopRemoteIoServer();
          m_applicationWindow.Cursor = cursor;
          break;
        case ApplicationEventType.ToggleResourceManagerSharing:
          m_instrumentExplorerController.UpdateRemotelySharedState();
          break;
              
          // Help menu events.
        case ApplicationEventType.ShowWelcomeWindow:
          // This bypasses the settings screen to always display the welcome window.
          ShowWelcomeWindow(true);
          break;
        case ApplicationEventType.ShowApplicationOptions:
          ShowApplicationOptionsDialog();
          break;
        case ApplicationEventType.ShowHelpTopics:
          ShowHelpTopics();
          break;
        case ApplicationEventType.ShowInstallInformation:
          ShowInstallInformationDialog();
          break;
        case ApplicationEventType.ShowApplicationAboutDialog:
          ShowApplicationAboutDialog();
          break;
        case ApplicationEventType.ShowIoControl:
          ShowIoControl();
          break;
        case ApplicationEventType.ShowProgrammingSamples:
          ShowProgrammingSamples();
          break;
        // Show and Enable both map to the "-e" switch; Resync uses "-r" and Show/Hide uses "-h".
        case ApplicationEventType.ShowVxiResourceManager:
        case ApplicationEventType.EnableVxiResourceManager:
          ShowVxiResourceManager("-e");
          break;
        case ApplicationEventType.ShowResyncVxi:
          ShowVxiResourceManager("-r");
          break;
        case ApplicationEventType.ShowHideVxiResourceManager:
          ShowVxiResourceManager("-h");
          break;
        case ApplicationEventType.ShowPdfGettingStartedGuide:
          ShowPdfHelpManual(IoPaths.GettingStartedGuide, ResMgr.GetString("DocTitle_GettingStartedGuide"));
          break;
        case ApplicationEventType.ShowPdfConnectivityGuide:
          ShowPdfHelpManual(IoPaths.ConnectivityGuide, ResMgr.GetString("DocTitle_ConnectivityGuide"));
          break;
        case ApplicationEventType.ShowPdfSiclGuide:
          ShowPdfHelpManual(IoPaths.SiclGuide, ResMgr.GetString("DocTitle_SiclGuide"));
          break;
        case ApplicationEventType.ShowPdfVisaGuide:
          ShowPdfHelpManual(IoPaths.VisaGuide, ResMgr.GetString("DocTitle_VisaGuide"));
          break;
        case ApplicationEventType.ShowPdfAgilent82350Guide:
          ShowPdfHelpManual(IoPaths.Agilent82350Guide, ResMgr.GetString("DocTitle_Agilent82350Guide"));
          break;
        case ApplicationEventType.ShowPdfAgilent82357Guide:
          ShowPdfHelpManual(IoPaths.Agilent82357Guide, ResMgr.GetString("DocTitle_Agilent82357Guide"));
          break;
        case ApplicationEventType.ShowPdfAgilentE5810Guide:
          ShowPdfHelpManual(IoPaths.AgilentE5810Guide, ResMgr.GetString("DocTitle_AgilentE5810Guide"));
          break;
        case ApplicationEventType.ShowPdfAgilentE5805Guide:
          ShowPdfHelpManual(IoPaths.AgilentE5805Guide, ResMgr.GetString("DocTitle_AgilentE5805Guide"));
          break;
        case ApplicationEventType.ShowPdfAgilentE5813Guide:
          ShowPdfHelpManual(IoPaths.AgilentE5813Guide, ResMgr.GetString("DocTitle_AgilentE5813Guide"));
          break;
        case ApplicationEventType.ShowChmAgt488HelpFile:
          ShowChmHelpManual(IoPaths.Agt488HelpFile, ResMgr.GetString("DocTitle_Agt488HelpFile"));
          break;
        case ApplicationEventType.ShowChmAceHelpFile:
          ShowChmHelpManual(IoPaths.AceHelpFile, ResMgr.GetString("DocTitle_AceHelpFile"));
          break;
        case ApplicationEventType.ShowChmSiclHelpFile:
          ShowChmHelpManual(IoPaths.SiclHelpFile, ResMgr.GetString("DocTitle_SiclHelpFile"));
          break;
        case ApplicationEventType.ShowChmVisaHelpFile:
          ShowChmHelpManual(IoPaths.VisaHelpFile, ResMgr.GetString("DocTitle_VisaHelpFile"));
          break;
        case ApplicationEventType.ShowChmVisaComHelpFile:
          ShowChmHelpManual(IoPaths.VisaComHelpFile, ResMgr.GetString("DocTitle_VisaComHelpFile"));
          break;
        case ApplicationEventType.ShowHtmIoLibrariesReadme:
          ShowHtmHelpManual(IoPaths.IoLibrariesReadme, ResMgr.GetString("DocTitle_IoLibrariesReadme"));
          break;
        case ApplicationEventType.NavigateIoLibrariesWebsite:
          ShowWebsite(IoPaths.IoLibrariesSuiteWebsite, ResMgr.GetString("WebsiteTitle_IoLibrariesSuite"));
          break;
        case ApplicationEventType.NavigateIoLibrariesSupportWebsite:
          ShowWebsite(IoPaths.IoLibrariesSupportWebsite, ResMgr.GetString("WebsiteTitle_IoLibrariesSupport"));
          break;
        case ApplicationEventType.NavigateInstrumentDriversWebsite:
          ShowWebsite(IoPaths.InstrumentDriversWebsite, ResMgr.GetString("WebsiteTitle_InstrumentDrivers"));
          break;
        case ApplicationEventType.NavigateAgilentDeveloperNetworkWebsite:
          ShowWebsite(IoPaths.AgilentDeveloperNetworkWebsite, ResMgr.GetString("WebsiteTitle_AgilentDeveloperNetwork"));
          break;
        case ApplicationEventType.NavigateAgilentHomePageWebsite:
          ShowWebsite(IoPaths.AgilentHomePageWebsite, ResMgr.GetString("WebsiteTitle_AgilentHomePage"));
          break;
          
        // Instrument Support events.
        case ApplicationEventType.ShowInstrumentSupport:
          m_instrumentExplorerController.ShowWebPageForNode(m_selectedIxTreeNode);
          break;
        // Unknown event types are logged rather than thrown, so a new enum value with no case here
        // fails quietly.
        default:
          IoLog.Error(string.Format("Unrecognized ApplicationEventType {0}", e.EventType.ToString()),
                      "ApplicationController.ReceiveApplicationEvent");
          break;
      }
    }

    /// <summary>
    /// Event handler to respond to any context menu event generated for the ApplicationController.
    /// </summary>
    /// <param name="sender">The sender of the event.</param>
    /// <param name="e">Event data associated with the received event.</param>
    public void ReceiveContextMenuEvent(object sender, ContextMenuEventArgs e)
    {
      // Events without a sender, args or menu are ignored; the second null check on the menu is
      // redundant with the first.
      if (sender == null || e == null)
      {
        return;
      }

      if (e.ContextMenu == null)
      {
        return;
      }

      ContextMenu finalContextMenu = e.ContextMenu;
      if (finalContextMenu == null)
      {
        return;
      }

      if (sender is IxTreeNode)
      {
        IxTreeNode ixTreeNode = (IxTreeNode) sender;
        // The node is remembered so the Send Commands click handler knows which node the menu was
        // opened on.
        m_contextMenuIxTreeNode = ixTreeNode;
        string menuText = string.Empty;
        MenuItem menu = null;
        if (ixTreeNode != null)
        {
          IocElement ixElement = ixTreeNode.IocElement;
          if ((ixElement is IocInstrument) || (ixElement is IocVisaAlias))
          {
            // Exit: Do not add Send Commands item to the context menu for a failed resource.
            if (ixElement.Failed)
              return;
            menuText = ResMgr.GetString("MenuText_Separator");
            menu = new MenuItem(menuText);
            finalContextMenu.MenuItems.Add(menu);
            menuText = ResMgr.GetString("MenuText_SendCommands");
            menu = new MenuItem(menuText, StartInteractiveIoContextMenu_Click);
            // The item is still added when Interactive IO is missing, just disabled.
            menu.Enabled = IsInteractiveIoPresent();
            finalContextMenu.MenuItems.Add(menu);
          }
        }
      }
    }

    /// <summary>
    /// Event handler to respond to an UndoStack event generated for the ApplicationController.
    /// </summary>
    /// <param name="sender">The sender of the event.</param>
    /// <param name="e">Event data associated with the received event.</param>
    public void ReceiveUndoStackEvent(object sender, UndoStackEventArgs e)
    {
      // Only pushes refresh the toolbar; other undo stack events leave it as it was.
      if (sender is UndoStack && e.EventType == UndoStackEventType.PushEntry)
      {
        m_applicationWindow.UpdateToolbarContext();
      }
    }

    /// <summary>
    /// Starts InteractiveIO when the user clicks InteractiveIO on the context menu.
    /// </summary>
    public void StartInteractiveIoContextMenu_Click(object sender, EventArgs e)
    {
      // Keep sender and e variables to maintain the same signature.
      StartInteractiveIO(m_contextMenuIxTreeNode);
    }

    #region ProgressEvent

    public event ProgressEventHandler SendProgressEvent;

    public void OnProgressEvent(ProgressEventArgs e)
    {
      // The handler list is checked for null so raising the event with no subscribers does not
      // throw.
      if (this.SendProgressEvent != null)
      {
        this.SendProgressEvent(this, e);
      }
    }

    #endregion
    
    private ApplicationServices m_services;
    private HelpWrapper m_help;
    private SettingsManager m_settings;
    private UndoStack m_undo;

    private ApplicationWindow m_applicationWindow;
    private TaskGuideView m_taskGuideView;
    private TaskGuideController m_taskGuideController;
    private InstrumentExplorerView m_instrumentExplorerView;
    private IocExplorer m_instrumentExplorerController;
    private IxTreeNode m_selectedIxTreeNode;
    private IxTreeNode m_contextMenuIxTreeNode;

    private ArrayList m_processList;
    private ConfigurationWatcher m_configurationWatcher;
    private RemoteIoWatcher m_remoteIoWatcher;
  }
}
