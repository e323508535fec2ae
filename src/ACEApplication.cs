using System;
using System.Threading;
using System.Windows.Forms;
using Agilent.TMFramework.Connectivity;
using Agilent.TMFramework.InternalUtils.WinForms;

namespace Agilent.TMFramework.Connectivity
{
	/// <summary>
	/// Raises RunningConfigurationDataChanged on its own thread each time the configuration-change
	/// event is signaled, polling in 250 ms slices so Stop is seen between waits.
	/// </summary>
	internal class ConfigurationWatcher
	{
		private const int waitSignaled = 1;
		private const int waitTimedOut = 0;
		private const int waitFailed = -1;
		private const int waitIntervalInMs = 250;
		
		public ConfigurationWatcher()
		{
		}
		
		/// <summary>
		/// The flags are cleared before the thread starts, so a watcher that stopped or failed can
		/// be started again.
		/// </summary>
		public void Start()
		{
			m_stop = false;
			m_fail = false;
			m_thread = new Thread(new ThreadStart(ThreadProc));
			m_thread.Start();
		}
		
		/// <summary>
		/// Blocks the caller by spinning until the worker thread ends, which can take up to one
		/// wait interval of 250 ms. Calling it from a subscriber's handler would spin forever,
		/// because that handler runs on the worker thread.
		/// </summary>
		public void Stop()
		{
			if (m_thread != null  &&  m_thread.IsAlive)
			{
				m_stop = true;
				
				do
				{
					// Do nothing.
				} while (m_thread.IsAlive);
			}
		}
		
		private void ThreadProc()
		{
			lock (m_lock)
			{
				// Any result other than signaled or timed out sets m_fail and ends the loop for
				// good. Nothing reports the failure, so events simply stop arriving.
				while (!m_stop  &&  !m_fail)
				{
					// The event is reset before each wait, so a change signaled while a handler
					// was still running is lost rather than reported twice.
					IocUtility.ResetConfigChangeEvent();
					int result = IocUtility.ConfigChangeWait(waitIntervalInMs);
					if (result == waitSignaled)
					{
						// Handlers run on the watcher thread, not on the UI thread.
						OnApplicationEvent(new ApplicationEventArgs(ApplicationEventType.RunningConfigurationDataChanged, null));
					}
					else if (result != waitTimedOut)
					{
						m_fail = true;
					}
				}
			}
		}
		
		/// <summary>
		/// These flags are read across threads without volatile or a lock, so Stop relies on the
		/// worker seeing the store to m_stop.
		/// </summary>
		private bool m_stop = false;
		private bool m_fail = false;
		private Thread m_thread = null;
		// Held by the worker for its whole loop; a lock of its own, so the event accessors,
		// which lock this, do not wait for the worker to end.
		private object m_lock = new object();

		public event ApplicationEventHandler SendApplicationEvent
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				m_applicationEventHandler += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				m_applicationEventHandler -= value;
			}
		}

		private void OnApplicationEvent(ApplicationEventArgs e) 
		{
			if (m_applicationEventHandler != null)
			{
				m_applicationEventHandler(this, e);
			}
		}
		private ApplicationEventHandler m_applicationEventHandler;
	}

	/// <summary>
	/// Reports the start and stop of the LAN server as RemoteIoServerStatusChanged events, with
	/// true for started and false for stopped, polling in 250 ms slices.
	/// </summary>
	internal class RemoteIoWatcher
	{
		private const int waitServerStarted = 1;
		private const int waitServerStopped = 2;
		private const int waitTimedOut = 0;
		private const int waitFailed = -1;
		private const int waitIntervalInMs = 250;
		
		public RemoteIoWatcher()
		{
		}
		
		public void Start()
		{
			m_stop = false;
			m_fail = false;
			m_thread = new Thread(new ThreadStart(ThreadProc));
			m_thread.Start();
		}
		
		public void Stop()
		{
			if (m_thread != null  &&  m_thread.IsAlive)
			{
				m_stop = true;
				
				do
				{
					// Do nothing.
				} while (m_thread.IsAlive);
			}
		}
		
		private void ThreadProc()
		{
			lock (m_lock)
			{
				// Sends the current state once at startup when the server is already running,
				// because only later transitions are signaled by the wait.
				if (IocUtility.LanServerRunning())
				{
					OnApplicationEvent(new ApplicationEventArgs(ApplicationEventType.RemoteIoServerStatusChanged, true));
				}

				while (!m_stop  &&  !m_fail)
				{
					int result = IocUtility.LanServerStartupShutdownWait(waitIntervalInMs);
					if (result == waitServerStarted)
					{
						// Each event is reset only after it has fired, so the same transition is
						// not reported again on the next pass.
						IocUtility.ResetLanServerStartupEvent();
						OnApplicationEvent(new ApplicationEventArgs(ApplicationEventType.RemoteIoServerStatusChanged, true));
					}
					else if (result == waitServerStopped)
					{
						IocUtility.ResetLanServerShutdownEvent();
						OnApplicationEvent(new ApplicationEventArgs(ApplicationEventType.RemoteIoServerStatusChanged, false));
					}
					else if (result != waitTimedOut)
					{
						// Any unknown result ends the loop for good, and no further status changes
						// are reported.
						m_fail = true;
					}
				}
			}
		}
		
		private bool m_stop = false;
		private bool m_fail = false;
		private Thread m_thread = null;
		// Held by the worker for its whole loop; a lock of its own, so the event accessors,
		// which lock this, do not wait for the worker to end.
		private object m_lock = new object();

		public event ApplicationEventHandler SendApplicationEvent
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				m_applicationEventHandler += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				m_applicationEventHandler -= value;
			}
		}

		private void OnApplicationEvent(ApplicationEventArgs e) 
		{
			if (m_applicationEventHandler != null)
			{
				m_applicationEventHandler(this, e);
			}
		}
		private ApplicationEventHandler m_applicationEventHandler;
	}

	public class ApplicationMain
	{
		/// <summary>
		/// The exit code is the ApplicationStatus value. With no arguments the main window is
		/// shown, and any arguments select the silent command-line mode.
		/// </summary>
		[STAThread]
		public static int Main(string[] args)
		{
			// Mask all floating-point exceptions. Specifically, this masks the exception
			// for Denormal FP numbers, which is NOT an overflow nor an underflow exception
			// that we translate to .NET exceptions or (default) returns. Leaving them
			// unmasked causes a crash on some localized OS language versions.
			Win32ApiWrapper._control87(Win32ApiWrapper._MCW_EM, Win32ApiWrapper._EM_DISABLE_ALL);

			if (args.Length == 0)
			{
				return (int)RunApplicationNormal();
			}
			else
			{
				return (int)RunApplicationSilent(args);
			}
		}
		
		/// <summary>Tracks if a request has been made to reboot.</summary>
		/// <remarks>This variable is set to true when the user requests a reboot, either
		/// before or after the ACE application has been run. If true, after the application
		/// finishes and exits, the system will reboot without additional prompting. If
		/// false, the system will not reboot.</remarks>
		public static bool RebootRequested = false;
				
		private static ApplicationStatus RunApplicationNormal()
		{
			InitializeExceptionHandlers();

			// The single-instance lock is taken before the splash screen, so a second instance
			// exits at once. Every later return must release the lock.
			ApplicationStatus status = TestAceLockForNormal();
			if (status != ApplicationStatus.Success)
			{
				return status;
			}

			Application.EnableVisualStyles();
			// Processes pending messages so the visual styles apply before the splash window
			// appears.
			Application.DoEvents();
			SplashManager.ShowSplash();
			
			SplashManager.UpdatePhase(ResMgr.GetString("ProgressPhase_ApplicationStarting"));
			status = TestStartConditionsForNormal();
			if (status != ApplicationStatus.Success)
			{
				SplashManager.CloseSplash();
				ReleaseAceLock();
				return status;
			}

			// Creating the main form goes out and validates the I/O configuration in the database.
			// So we need to do this first.
			ApplicationServices appServices = InitializeApplicationServices();
			
			// However, it looks better if we create the form, display it, and cause it to do the 
			// discovery (viz, hide the time it takes to examine the target system), so we do that 
			// and show the main form in all its discovery glory.
			ApplicationWindow mainForm = new ApplicationWindow(appServices);
			mainForm.InitializeDiscovery();
			// Keeps the main window above the splash screen and other windows while discovery
			// runs.
			mainForm.TopMost = true;

			Application.Run(mainForm);

			// A caught exception takes priority over a pending reboot in the exit code.
			if (ExceptionHandlers.ExceptionCaught)
			    status = ApplicationStatus.UnhandledException;				
			else
			    if (IocUtility.RebootRequired)
			        status = ApplicationStatus.RebootRequired;
			
			// The lock is released before the services are finalized and before a reboot, so the
			// lock is never held across a restart.
			ReleaseAceLock();
			FinalizeApplicationServices(appServices);

			if (RebootRequested)
			{
				SystemRebooter.RebootNow();
			}

			return status;
		}

		private static ApplicationStatus RunApplicationSilent(string[] args)
		{
			InitializeExceptionHandlers();
			
			// Unlike the normal path, no window is brought forward here. The clash is only logged,
			// and IoLog may not be initialized yet at this point.
			ApplicationStatus status = TestAceLockForSilent();
			if (status != ApplicationStatus.Success)
			{
				return status;
			}

			status = TestStartConditionsForSilent();
			if (status == ApplicationStatus.Success)
			{
				bool autoConfig = false;
				bool removeAllConfig = false;
				bool reboot = false;
				bool writeConfiguration = false;
				// Arguments are compared exactly and are case-sensitive, and unknown words are
				// ignored. If no argument matches, the help dialog is shown, even in silent mode.
				foreach (String s in args)
				{
					if (s == "auto")
					{
						autoConfig = true;
					}
					else if (s == "remove_all")
					{
						removeAllConfig = true;
					}
					else if (s == "reboot")
					{
						reboot = true;
					}
					else if (s == "write_configuration")
					{
						writeConfiguration = true;
					}
				}

				ApplicationServices appServices = InitializeApplicationServices();
				// "reboot" on its own still runs auto-configuration. "auto" wins over "remove_all"
				// when both are given.
				if (autoConfig || reboot ) 
				{
					IocDiscoveryManager.AutoConfiguration(appServices, writeConfiguration );
				}
				else if (removeAllConfig)
				{
					IocDiscoveryManager.RemoveConfiguration(appServices);
				}
				else
				{
                    CommandLineHelpDialog commandLineHelpDialog = new CommandLineHelpDialog();
					commandLineHelpDialog.ShowDialog();
					status = ApplicationStatus.HelpDisplayed;
				}

				if (ExceptionHandlers.ExceptionCaught)
				    status = ApplicationStatus.UnhandledException;				
				else
				    if (IocUtility.RebootRequired || reboot)
				        status = ApplicationStatus.RebootRequired;

				FinalizeApplicationServices(appServices);
			}

			ReleaseAceLock();
			return status;
		}
		
		private static void InitializeExceptionHandlers()
		{
			ExceptionHandlers.ApplicationName = ResMgr.GetString("Application_ApplicationName");
			AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(ExceptionHandlers.UnhandledException);
			Application.ThreadException += new ThreadExceptionEventHandler(ExceptionHandlers.ThreadException);
		}

		/// <summary>
		/// The order matters: user settings load, then the config settings register, then logging
		/// starts. A setting that is missing or not numeric makes Convert throw here.
		/// </summary>
		private static ApplicationServices InitializeApplicationServices()
		{
			ApplicationServices services = new ApplicationServices();
            
			// Load the contents of the user settings collection file.
			// This must occur prior to calling InitializeSettings.
			services.SettingsManager.UserSettings.LoadSettings();

			// Load the contents of the configuration settings collection file.
			// And register them with the SettingsManager.
			services.SettingsManager.InitializeSettings();

			// Make sure all settings are registered with the SettingsConstants object.
			SettingsConstants.InitializeSettings(services.SettingsManager);

			// Set the help file path.
			string helpDocumentName = services.SettingsManager.ConfigSettings.GetValue(
				"ApplicationUtilities.HelpFilePath");
			services.HelpWrapper.HelpFilePath = helpDocumentName;

			// Configure logging initialization settings for debugging.
			string maxFileSizeText = services.SettingsManager.
				ConfigSettings.GetValue("ApplicationUtilities.ApplicationLogFileSize");
			IoLog.MaxLogFileSize = Convert.ToInt32(maxFileSizeText);

			string flushAfterWriteText = services.SettingsManager.
				ConfigSettings.GetValue("ApplicationUtilities.FlushAfterWriteToLogFile");
			IoLog.FlushAfterWriteToFile = Convert.ToBoolean(flushAfterWriteText);

			string logFileName = services.SettingsManager.
				ConfigSettings.GetValue("ApplicationUtilities.ApplicationLogFileName");
			// The log file name is taken as relative to the executable's folder.
			logFileName = Application.StartupPath + @"\" + logFileName;
			IoLog.Initialize(logFileName);

			return services;
		}

		private static void FinalizeApplicationServices(ApplicationServices services)
		{
			// Persist the user settings and store them to the user settings file.
			services.SettingsManager.UserSettings.SaveSettings();

			// Shut down the logging file.
			IoLog.Uninitialize();
		}

		private static ApplicationStatus TestAceLockForNormal()
		{
			// AceLock(true) returns false when another instance holds the lock. In that case the
			// other instance's window is found by the application name and brought forward.
			if (!IocUtility.AceLock(true))
			{
				int hwnd = TestForApplicationAlreadyRunning(ResMgr.GetString(
					                             "Application_ApplicationName"));
					
                if (hwnd != 0)
                {
                     SetFocusToApplicationAlreadyRunning(hwnd);
                }


				return ApplicationStatus.ApplicationRunning;
			}
			
			return ApplicationStatus.Success;
		}

		private static ApplicationStatus TestAceLockForSilent()
		{
			if (!IocUtility.AceLock(true))
			{
                IoLog.Error("ACE application is already running.", "ApplicationMain.TestSilentStartConditions");
				return ApplicationStatus.ApplicationRunning;
			}
			return ApplicationStatus.Success;
		}

		private static void ReleaseAceLock()
		{
			// Passing false releases the lock taken by AceLock(true).
			IocUtility.AceLock(false);
		}
		
		private static ApplicationStatus TestStartConditionsForNormal()
		{
			// Looks for the related configuration tool by its exact window title. A zero handle
			// means no such window was found.
			int hwnd = TestForApplicationAlreadyRunning(ResMgr.GetString(
				                             "Application_IoConfigUtilityTitle"));
			
			if (hwnd != 0)
			{
				// Hide the splash screen.
				SplashManager.HideSplash();
				
				// prompt the user
    			string caption = ResMgr.GetString("Application_ApplicationName");
    			string msg = ResMgr.GetString("Application_IoConfigIsRunning");
				
                DialogResult mboxResult = MessageBox.Show(msg, caption, MessageBoxButtons.YesNo,
                                                          MessageBoxIcon.Warning);

                // Answering Yes only brings the other tool forward. Either answer ends this start.
                if (mboxResult == DialogResult.Yes) 
                {
                     SetFocusToApplicationAlreadyRunning(hwnd);
                }


				return ApplicationStatus.ApplicationRunning;
			}

			if (!IocUtility.IsAdmin())
			{
				// Hide the splash screen.
				SplashManager.HideSplash();
				    			
				// Prompt the user.
    			string caption = ResMgr.GetString("Application_ApplicationName");
    			string msg = ResMgr.GetString("Application_AceAbortedBecauseUserNotAdmin");
				MessageBox.Show(msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return ApplicationStatus.NotAdministrator;
			}
			return ApplicationStatus.Success;
		}

		private static ApplicationStatus TestStartConditionsForSilent()
		{
			int hwnd = TestForApplicationAlreadyRunning(ResMgr.GetString(
				                                 "Application_IoConfigUtilityTitle"));
			
			if (hwnd != 0)
			{
			    IoLog.Error("IO Config application is already running.", "ApplicationMain.TestSilentStartConditions");
				return ApplicationStatus.ApplicationRunning;
			}
			

			if (!IocUtility.IsAdmin())
			{
                IoLog.Error("The user account does not have adminstrator privileges", "ApplicationMain.TestSilentStartConditions");
				return ApplicationStatus.NotAdministrator;
			}

			return ApplicationStatus.Success;
		}

		/// <summary>
		/// Returns a window handle as an int, or 0 when no top-level window has exactly this title.
		/// </summary>
		private static int TestForApplicationAlreadyRunning(string windowTitle)
		{
			return Win32ApiWrapper.FindWindow(null, windowTitle);
		}

		private static void SetFocusToApplicationAlreadyRunning(int windowHandle)
		{
			const int SW_SHOW = 5;
			int iconic = Win32ApiWrapper.IsIconic(windowHandle);
			// A minimized window is restored first, because bringing it to the top alone would
			// leave it as an icon.
			if (iconic != 0)
			  {
				  Win32ApiWrapper.ShowWindow(windowHandle, SW_SHOW);
				  Win32ApiWrapper.OpenIcon(windowHandle);
			  }
			else
			  {
				  Win32ApiWrapper.BringWindowToTop(windowHandle);
			  }

            Win32ApiWrapper.SetForegroundWindow(windowHandle);
		}
	}

	internal sealed class ExceptionHandlers
	{
		private ExceptionHandlers()
		{
		}
		
		public static string ApplicationName
		{
			get
			{
				return s_applicationName;
			}
			set
			{
				// Null is stored as an empty string, so the reporter never receives null.
				s_applicationName = value != null ? value : String.Empty;
			}
		}

		public static bool ExceptionCaught
		{
			get
			{
				return s_exceptionCaught;
			}
			set
			{
				s_exceptionCaught = value;
			}
		}

		public static void UnhandledException(Object sender, UnhandledExceptionEventArgs e)
		{
			// ThreadAbortException is ignored only when the runtime is not terminating.
			if (e.IsTerminating)
			{
				HandleException((Exception) e.ExceptionObject);
			}
			else
			{
				if (e.ExceptionObject is ThreadAbortException)
					return;
				HandleException((Exception) e.ExceptionObject);
			}
		}

		public static void ThreadException(Object sender, ThreadExceptionEventArgs e)
		{
			HandleException(e.Exception);
		}

		/// <summary>
		/// Sets the flag first, so the exit code shows the failure even if reporting fails. The
		/// dialog is modal, then the error is logged and the message loops are asked to exit.
		/// </summary>
		private static void HandleException(Exception ex)
		{
			s_exceptionCaught = true;
			ErrorReporter errorReporter = new ErrorReporter("ErrorReports:ErrorReport@reports.example", s_applicationName, ex);
			ErrorReporterForm dlg = new ErrorReporterForm(errorReporter);
			dlg.ShowDialog();
			IoLog.Error(ex.ToString(), "ApplicationExceptionHandlers.HandleException");
			Application.Exit();
		}

		private static string s_applicationName = String.Empty;
		private static bool s_exceptionCaught = false;
	}
}
