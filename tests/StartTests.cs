/*
 * Starts the built program in its own process, answers its windows with key presses and mouse
 * clicks while it runs, then checks the exit code and what the run left behind: the registry
 * configuration, the user settings file and ace.lock under the install root. SetUp lays the
 * install out afresh before each test, so no test sees another test's saved configuration or
 * settings.
 */
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;

namespace Agilent.TMFramework.Connectivity.Tests
{
	/// <summary>
	/// The ways the program starts and ends, run as a user runs them: the built program in its
	/// own process, its windows answered with the keyboard and the mouse.
	/// </summary>
	[TestFixture]
	public class StartTests
	{
		/// <summary>
		/// This is also the main window's exact title, which WaitForWindow, PressKey and Click
		/// match against.
		/// </summary>
		static string AppName = ResMgr.GetString("Application_ApplicationName");

		[SetUp]
		public void SetUp()
		{
			TestEnvironment.ResetStandIn();
		}

		[Test]
		public void NormalStartThenSecondStartThenFileExit()
		{
			// Auto-configuration on (as the options dialog stores it): the start adds what it finds.
			Agilent.TMFramework.InternalUtils.WinForms.SettingsManager settings = new Agilent.TMFramework.InternalUtils.WinForms.SettingsManager();
			// The flag is stored with machine scope and saved before the program starts, so the
			// separate process reads it when it loads its settings.
			settings.UserSettings.SetValue("ApplicationUtilities.AutoConfigurationEnabled", "True", Agilent.TMFramework.InternalUtils.WinForms.SettingsScope.Machine);
			settings.UserSettings.SaveSettings();
			int code = Harness.RunProgram("", delegate
			{
				Harness.PressKey("Welcome", "Return");
				Harness.WaitForWindow(AppName);
				// A second start while the first is up ends with ApplicationRunning without any
				// window to answer, so null is passed as the action.
				Assert.AreEqual((int) ApplicationStatus.ApplicationRunning, Harness.RunProgram("", null));
				// File > Exit with the mouse: the menu bar's first item, then its only entry.
				Harness.Click(AppName, 14, 9);
				Harness.Click(AppName, 27, 29);
			});
			Assert.AreEqual((int) ApplicationStatus.Success, code);
			// GPIB0 reaches the saved configuration only because auto-configuration was on. The
			// settings file and the missing ace.lock show that File > Exit went through the
			// program's exit path.
			StringAssert.Contains("VisaName=GPIB0", Harness.SavedConfiguration());
			StringAssert.Contains("Application.ApplicationWidth", File.ReadAllText(Path.Combine(TestEnvironment.Folder, "config/Connectivity/UserSettings.xml")));
			Assert.IsFalse(File.Exists(Path.Combine(TestEnvironment.Root, "state/ace.lock")));
		}

		[Test]
		public void StartWhileTheConfigurationUtilityRunsAsksAndExits()
		{
			using (Form utility = new Form())
			{
				utility.Text = ResMgr.GetString("Application_IoConfigUtilityTitle");
				utility.Show();
				Harness.Pump(delegate {return Win32ApiWrapper.FindWindow(null, utility.Text) != 0;});
				// The program shows a message under its own name and Return answers it. The run
				// ends with ApplicationRunning rather than Success.
				int code = Harness.RunProgram("", delegate {Harness.PressKey(AppName, "Return");});
				Assert.AreEqual((int) ApplicationStatus.ApplicationRunning, code);
			}
		}

		[Test]
		public void StartAsAnotherUserThanRootIsRefused()
		{
			string auth = Path.Combine(TestEnvironment.Folder, "xauthority");
			// The copy is made readable by all, so the process running as user and group 65534 can
			// still open the display.
			File.Copy(Environment.GetEnvironmentVariable("XAUTHORITY"), auth, true);
			TestEnvironment.Run("chmod", "a+r " + auth);
			string exe = Path.Combine(TestContext.CurrentContext.TestDirectory, "Connectivity.exe");
			int code = TestEnvironment.RunWhile("setpriv", "--reuid=65534 --regid=65534 --clear-groups env XAUTHORITY=" + auth + " HOME=" + TestEnvironment.Folder
				+ " mono " + exe, delegate {Harness.PressKey(AppName, "Return");});
			Assert.AreEqual((int) ApplicationStatus.NotAdministrator, code);
		}

		[Test]
		public void SilentWords()
		{
			// "auto" alone writes nothing, so the registry configuration stays empty until
			// write_configuration is added.
			Assert.AreEqual((int) ApplicationStatus.Success, Harness.RunProgram("auto", null));
			Assert.AreEqual(String.Empty, Harness.SavedConfiguration());

			Assert.AreEqual((int) ApplicationStatus.Success, Harness.RunProgram("auto write_configuration", null));
			string saved = Harness.SavedConfiguration();
			StringAssert.Contains("VisaName=TCPIP0", saved);
			StringAssert.Contains("Address=lab-siggen1", saved);

			Assert.AreEqual((int) ApplicationStatus.Success, Harness.RunProgram("remove_all", null));
			StringAssert.DoesNotContain("VisaName", Harness.SavedConfiguration());

			Assert.AreEqual((int) ApplicationStatus.RebootRequired, Harness.RunProgram("reboot", null));

			int code = Harness.RunProgram("nonsense", delegate {Harness.PressKey(ResMgr.GetString("CommandLineHelp_Title"), "Return");});
			Assert.AreEqual((int) ApplicationStatus.HelpDisplayed, code);
		}

		[Test]
		public void SecondDoubleClickOnTheOptionsPictureIsReportedAsUnhandled()
		{
			int code = Harness.RunProgram("", delegate
			{
				Harness.PressKey("Welcome", "Return");
				Harness.PressKey(AppName, "alt+t");
				Harness.PressKey(AppName, "o");
				// The Configuration tab, then its picture, double-clicked twice.
				Harness.Click("Options", 95, 18);
				// Each Click sends two clicks 80 ms apart, so the picture gets two double-clicks.
				// The run must end in UnhandledException once its report is answered, and ace.lock
				// must still be removed.
				Harness.Click("Options", 51, 82, 2);
				Harness.Click("Options", 51, 82, 2);
				System.Threading.Thread.Sleep(2000);
				Harness.PressKey(AppName, "Return");
			});
			Assert.AreEqual((int) ApplicationStatus.UnhandledException, code);
			Assert.IsFalse(File.Exists(Path.Combine(TestEnvironment.Root, "state/ace.lock")));
		}

		[Test]
		public void RebootAgreedToAtStartIsAskedOnceAndEndsTheProgram()
		{
			// An empty reboot.required file makes the start ask about a reboot. Agreeing ends the
			// run, and the log must hold exactly one line, so the request was recorded once.
			File.WriteAllText(Path.Combine(TestEnvironment.Root, "state/reboot.required"), String.Empty);
			string log = Path.Combine(TestEnvironment.Folder, "config/Connectivity/RebootRequests.log");
			File.Delete(log);
			int code = Harness.RunProgram("", delegate
			{
				Harness.PressKey("Welcome", "Return");
				Harness.PressKey(ResMgr.GetString("DialogTitle_ConnectionExpert"), "Return");
			});
			Assert.AreEqual((int) ApplicationStatus.RebootRequired, code);
			Assert.AreEqual(1, File.ReadAllLines(log).Length);
			Assert.IsFalse(File.Exists(Path.Combine(TestEnvironment.Root, "state/ace.lock")));
		}
	}
}
