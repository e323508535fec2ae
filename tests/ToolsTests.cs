/*
 * Runs the main window inside the test process, with services built as the program builds them,
 * and drives it through reflection. Private menu-item fields are read and clicked, and menus are
 * opened by invoking OnPopup so their handlers refresh Enabled, Checked and Visible. Any modal
 * dialog a click opens is answered by a timer queued with Harness.Answer before that click.
 * Results are read from tools.log, the state files under the install root, the registry and the
 * status bar. TearDown drains posted messages before stopping the window.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Agilent.TMFramework.InternalUtils.WinForms;
using Microsoft.Win32;
using NUnit.Framework;

namespace Agilent.TMFramework.Connectivity.Tests
{
	/// <summary>
	/// The Tools, View, Help and options jobs, the status bar and the exit with a reboot, each
	/// started from the window's own menu items (PerformClick) as a user starts it.
	/// </summary>
	[TestFixture]
	public class ToolsTests
	{
		/// <summary>
		/// This key is under HKEY_LOCAL_MACHINE. GetRegistry reads from it, and the install
		/// information must name it.
		/// </summary>
		const string IoKey = @"SOFTWARE\Agilent\IO Libraries\CurrentVersion";
		ApplicationServices m_services;
		/// <summary>
		/// Set by Start, or directly by tests that start the window themselves. TearDown stops it
		/// only when it is not null and then clears it.
		/// </summary>
		ApplicationWindow m_window;

		[SetUp]
		public void SetUp()
		{
			TestEnvironment.ResetStandIn();
		}

		[TearDown]
		public void TearDown()
		{
			if (m_window != null)
			{
				// Watcher news already posted to the window is handled while it still lives.
				m_window.Controller.Dispose();
				Application.DoEvents();
				Harness.Stop(m_window);
				m_window = null;
			}
		}

		#region Helpers

		/// <summary>Starts the window (welcome off), with auto-configuration and discovery as asked.</summary>
		void Start(bool autoConfiguration)
		{
			m_services = Harness.NewServices();
			m_services.SettingsManager.UserSettings.SetValue(SettingsConstants.UserSetting_ShowWelcomeWindow, "False");
			// Both flags go into the same services the window is built from, so they apply to this
			// start without being saved.
			m_services.SettingsManager.UserSettings.SetValue("ApplicationUtilities.AutoConfigurationEnabled", autoConfiguration.ToString(), SettingsScope.Machine);
			m_services.SettingsManager.UserSettings.SetValue("ApplicationUtilities.AutoDiscoveryEnabled", autoConfiguration.ToString(), SettingsScope.Machine);
			m_window = Harness.StartWindow(m_services);
			// The start's second half (Start: watchers, IO Control, reboot question) runs on a timer.
			Harness.Pump(delegate {return !((Timer) Get(m_window, "m_startupTimer")).Enabled;});
		}

		static object Get(object owner, string field)
		{
			// A wrong field name makes GetField return null and GetValue throw, so a renamed field
			// fails the test at once.
			return owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
		}

		static void Call(object owner, Type type, string method, params object[] args)
		{
			// The method is looked up on the given type rather than on the owner's runtime type.
			// This lets protected members such as Control.OnHelpRequested and MenuItem.OnPopup be
			// reached.
			type.GetMethod(method, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, args);
		}

		void Click(string item)
		{
			((MenuItem) Get(m_window, item)).PerformClick();
		}

		/// <summary>Opens the menu (its Popup handler runs) and returns the item named.</summary>
		MenuItem Popup(string menu, string item)
		{
			// Without this, an item's state is whatever the menu's last opening left.
			Call(Get(m_window, menu), typeof(MenuItem), "OnPopup", EventArgs.Empty);
			return (MenuItem) Get(m_window, item);
		}

		/// <summary>
		/// Clicks the item with one answer queued for the window it opens (OK unless another is
		/// given); returns that window's message (Mono's message box draws its text itself).
		/// </summary>
		string ClickAnswered(string item, Func<Form, DialogResult> answer = null)
		{
			// Stays null when no modal dialog opened during the click, and the assertion then
			// reports the item's name.
			string message = null;
			Harness.Answer(delegate(Form form)
			{
				message = Harness.TextOf(form);
				return (answer == null) ? DialogResult.OK : answer(form);
			});
			// PerformClick returns only after the dialog closes, because the queued timer answers
			// it from inside the dialog's own message loop.
			Click(item);
			Assert.IsNotNull(message, item);
			return message;
		}

		static void Ran(string line)
		{
			// The line must end with a newline, so a bare command does not match a longer line
			// that adds arguments. Lines joined with newlines must appear consecutively.
			Harness.Pump(delegate {return TestEnvironment.ToolsLog().Contains(line + "\n");});
		}

		static string HelpFile
		{
			get {return Path.Combine(TestContext.CurrentContext.TestDirectory, "Connectivity.chm");}
		}

		static string Root(string path)
		{
			return Path.Combine(TestEnvironment.Root, path);
		}

		static string State(string name)
		{
			string file = Root("state/" + name);
			// Returns null for a missing file and the trimmed text otherwise, so values compare
			// without line ends.
			return File.Exists(file) ? File.ReadAllText(file).Trim() : null;
		}

		static string GetRegistry(string name)
		{
			using (RegistryKey key = Registry.LocalMachine.OpenSubKey(IoKey))
			{
				// Convert.ToString turns a missing value into an empty string, so a Pump on an
				// expected value keeps waiting instead of throwing.
				return Convert.ToString(key.GetValue(name));
			}
		}

		static T Find<T>(Form form) where T : Control
		{
			// Returns the first control of type T in depth-first order, or null when there is
			// none.
			return (T) Harness.Controls(form).Find(delegate(Control c) {return c is T;});
		}

		IxTreeNode Node(string prefix)
		{
			// The search goes depth-first, parent before children, so "GPIB0" finds the interface
			// node even when its text carries a suffix.
			return Harness.Find(((IocExplorer) Get(m_window.Controller, "m_instrumentExplorerController")).RootIxTreeNode, prefix);
		}

		#endregion

		[Test]
		public void ToolsMenuStartsThePresentToolsAndViewStartsIoControl()
		{
			Start(false);
			// Each item must be enabled after a fresh Popup. The log is checked only after all
			// three clicks, so the launches may land in any order.
			foreach (string item in new string[] {"m_toolsViewEventViewerMenuItem", "m_toolsVisaAssistantMenuItem", "m_toolsViFind32MenuItem"})
			{
				Assert.IsTrue(Popup("m_toolsMenuItem", item).Enabled, item);
				Click(item);
			}
			Ran("EventViewer.exe");
			Ran("VisaAssistant.exe");
			Ran("ViFind32.exe -p");

			// The start ran IO Control silently; while it runs and is shown, a click hides it (-s0)
			// and the next shows it (-s1); the check mark follows what IO Control records.
			Ran("IoControl.exe -s1");
			Assert.IsTrue(Popup("m_viewMenuItem", "m_viewIOControlMenuItem").Checked);
			Click("m_viewIOControlMenuItem");
			Ran("IoControl.exe -s0");
			Harness.Pump(delegate {return !Popup("m_viewMenuItem", "m_viewIOControlMenuItem").Checked;});
			// The log is emptied so that the following Ran can be satisfied only by the second
			// click's -s1, not by the start's.
			File.Delete(Root("tools.log"));
			Click("m_viewIOControlMenuItem");
			Ran("IoControl.exe -s1");
			Harness.Pump(delegate {return Popup("m_viewMenuItem", "m_viewIOControlMenuItem").Checked;});

			foreach (string tool in new string[] {"EventViewer", "VisaAssistant", "ViFind32"})
			{
				File.Delete(Root("bin/" + tool + ".exe"));
			}
			// One Popup refreshes the whole Tools menu, so the other two items are read straight
			// from their fields.
			Assert.IsFalse(Popup("m_toolsMenuItem", "m_toolsViewEventViewerMenuItem").Enabled);
			Assert.IsFalse(((MenuItem) Get(m_window, "m_toolsVisaAssistantMenuItem")).Enabled);
			Assert.IsFalse(((MenuItem) Get(m_window, "m_toolsViFind32MenuItem")).Enabled);
			// PerformClick still runs the disabled item's handler, which reports that the event
			// viewer could not be started.
			StringAssert.Contains(ResMgr.GetString("DialogMessage_FailedToStartEventViewer"), ClickAnswered("m_toolsViewEventViewerMenuItem"));
		}

		[Test]
		public void VxiResourceManagerItemsNeedAVxiInterfaceAndHideKeepsItsCheckMark()
		{
			Start(false);
			// With no VXI interface yet, Edit must be disabled.
			Assert.IsFalse(Popup("m_toolsVxiResourceManagerMenuItem", "m_toolsEditVxiResourceManagerMenuItem").Enabled);

			// Actions > Add interface, kind VXI (VXI0), which the hardware has.
			File.AppendAllText(Root("hardware.txt"), "VXI VXI0\n");
			// The answer is queued before the click and picks VXI in the add dialog's first combo
			// box.
			Harness.Answer(delegate(Form form) {Find<ComboBox>(form).SelectedItem = "VXI"; return DialogResult.OK;});
			Click("m_interfaceAddMenuItem");
			foreach (string item in new string[] {"m_toolsEditVxiResourceManagerMenuItem", "m_toolsRefreshVxiResourceManagerMenuItem", "m_toolsHideVxiResourceManagerMenuItem"})
			{
				Assert.IsTrue(Popup("m_toolsVxiResourceManagerMenuItem", item).Enabled, item);
			}
			Click("m_toolsEditVxiResourceManagerMenuItem");
			Ran("IoControl.exe -e");
			Click("m_toolsRefreshVxiResourceManagerMenuItem");
			Ran("IoControl.exe -r");

			// Hide: IO Control records the hidden dialog, so the check mark stays on the next opening.
			foreach (string hidden in new string[] {"1", "0"})
			{
				Click("m_toolsHideVxiResourceManagerMenuItem");
				// The first pass hides and the second shows. RmDialogHidden must become "1", then
				// "0", and the check mark must follow it at the next Popup.
				Harness.Pump(delegate {return GetRegistry("RmDialogHidden") == hidden;});
				Assert.AreEqual(hidden == "1", Popup("m_toolsVxiResourceManagerMenuItem", "m_toolsHideVxiResourceManagerMenuItem").Checked);
			}
			// Both hide clicks run the same -h command, so the log must hold it twice in a row.
			Ran("IoControl.exe -h\nIoControl.exe -h");
		}

		[Test]
		public void RemoteIoServerConfigureStartStopReachTreeAndMenuAlsoFromOutside()
		{
			Start(true);
			// Ticking the first entry of the configure dialog's list and pressing OK must mark
			// GPIB0 as remotely shared.
			Harness.Answer(delegate(Form form) {Find<CheckedListBox>(form).SetItemChecked(0, true); return DialogResult.OK;});
			Click("m_toolsRemoteIoServerConfigureMenuItem");
			Harness.Pump(delegate {return ((IocInterface) Node("GPIB0").IocElement).RemotelyShared;});
			string shared = "GPIB0" + ResMgr.GetString("IxTreeNode_Shared");
			Assert.IsTrue(Popup("m_toolsRemoteIoServerMenuItem", "m_toolsRemoteIoServerStartMenuItem").Enabled);

			Click("m_toolsRemoteIoServerStartMenuItem");
			Ran("LanServer.exe start");
			// While the server runs, a shared interface's node shows its name followed by the
			// shared suffix from the resources.
			Assert.AreEqual(shared, Node("GPIB0").Text);
			Assert.IsFalse(Popup("m_toolsRemoteIoServerMenuItem", "m_toolsRemoteIoServerStartMenuItem").Enabled);
			Assert.IsTrue(((MenuItem) Get(m_window, "m_toolsRemoteIoServerStopMenuItem")).Enabled);

			// Stopped and started again from outside: the RemoteIoWatcher brings the news.
			TestEnvironment.Run(Root("bin/LanServer.exe"), "stop");
			Harness.Pump(delegate {return Node("GPIB0").Text == "GPIB0";});
			Assert.IsTrue(Popup("m_toolsRemoteIoServerMenuItem", "m_toolsRemoteIoServerStartMenuItem").Enabled);
			TestEnvironment.Run(Root("bin/LanServer.exe"), "start");
			Harness.Pump(delegate {return Node("GPIB0").Text == shared;});
			// This is done while the watcher is running, right after it has delivered two changes.
			Harness.SubscribeFromAnotherThread(m_window, "m_remoteIoWatcher");

			Click("m_toolsRemoteIoServerStopMenuItem");
			Ran("LanServer.exe stop");
			// A stop from the menu clears the suffix without a Pump, unlike the stop from outside.
			Assert.AreEqual("GPIB0", Node("GPIB0").Text);
			Assert.IsFalse(Popup("m_toolsRemoteIoServerMenuItem", "m_toolsRemoteIoServerStopMenuItem").Enabled);
		}

		[Test]
		public void OptionsOkSavesForTheNextStartCancelKeepsHelpAndF1OpenTheTopic()
		{
			Start(false);
			Timer router = (Timer) Get(m_window, "m_488RouterTimer");
			// The router monitor is stopped first, so the Enabled check below can pass only if OK
			// restarts it.
			router.Stop();
			Harness.Answer(delegate(Form form)
			{
				((RadioButton) Get(form, "m_loggingEViewerRadioButton")).Checked = true;
				((RadioButton) Get(form, "m_trueLockwaitRadioButton")).Checked = true;
				((CheckBox) Get(form, "m_optionDlgAutoConfigCheckBox")).Checked = true;
				((CheckBox) Get(form, "m_optionDlgAutoDiscoveryCheckBox")).Checked = true;
				((Button) Get(form, "m_optionDlgHelpButton")).PerformClick();
				// F1 and the Help button must open the same keyword topic, which is why two
				// identical log lines are expected.
				Call(form, typeof(Control), "OnHelpRequested", new HelpEventArgs(Point.Empty));
				((Button) Get(form, "m_optionDlgOkButton")).PerformClick();
				// None leaves closing to the OK button's own click.
				return DialogResult.None;
			});
			Click("m_toolsOptionsMenuItem");
			Assert.AreEqual(LoggingValue.EventViewer, VisaOption.Logging);
			Assert.IsTrue(VisaOption.DefaultLockWait);
			Assert.IsTrue(router.Enabled, "PreferencesChanged restarts the 488 router monitor");
			Ran("hh.exe " + HelpFile + " KeywordIndex options dialog\nhh.exe " + HelpFile + " KeywordIndex options dialog");

			// Cancel after changing everything: nothing is written.
			Harness.Answer(delegate(Form form)
			{
				((RadioButton) Get(form, "m_loggingOffRadioButton")).Checked = true;
				((RadioButton) Get(form, "m_falseLockwaitRadioButton")).Checked = true;
				((CheckBox) Get(form, "m_optionDlgAutoConfigCheckBox")).Checked = false;
				((CheckBox) Get(form, "m_useNicCheckBox")).Checked = false;
				((Button) Get(form, "m_optionDlgCancelButton")).PerformClick();
				return DialogResult.None;
			});
			Click("m_toolsOptionsMenuItem");
			// Cancel keeps what OK stored, and the 488 state is left as it was.
			Assert.AreEqual(LoggingValue.EventViewer, VisaOption.Logging);
			Assert.IsTrue(VisaOption.DefaultLockWait);
			Assert.AreEqual("0", State("gpib32.status"));
			Assert.IsTrue(File.Exists(Root("bin/gpib32.dll")));

			// The next start reads the saved auto-configuration and auto-discovery.
			m_services.SettingsManager.UserSettings.SaveSettings();
			// Saved by hand because Harness.Stop skips the exit path. The second window gets new
			// services that read what was saved.
			Harness.Stop(m_window);
			m_window = Harness.StartWindow();
			// m_window now holds the second window, so TearDown stops that one.
			Assert.IsNotNull(Node("GPIB0::22::INSTR"));
		}

		/// <summary>OK in a fresh options dialog with the 488 box as given; a failure dialog is answered.</summary>
		string Ok488(bool enable, bool failure)
		{
			// The dialog is never shown; its OK handler is invoked directly, so only a failure
			// message box is modal.
			ApplicationOptionsDialog dialog = new ApplicationOptionsDialog(m_services, m_window);
			((CheckBox) Get(dialog, "m_useNicCheckBox")).Checked = enable;
			// An answer is queued only when a failure box is expected, and the count check then
			// proves that exactly that many boxes appeared.
			List<string> seen = failure ? Harness.Answer(Harness.Reply(DialogResult.OK)) : new List<string>();
			Call(dialog, typeof(ApplicationOptionsDialog), "m_optionDlgOkButton_Click", null, EventArgs.Empty);
			Assert.AreEqual(failure ? 1 : 0, seen.Count);
			// Returns the gpib32.status text, followed by the answered box's title and message
			// when there was one.
			return State("gpib32.status") + (failure ? " " + seen[0] : String.Empty);
		}

		bool Shown488()
		{
			using (ApplicationOptionsDialog dialog = new ApplicationOptionsDialog(m_services, m_window))
			{
				// The box's starting state is what the dialog reads from the current 488 setup.
				return ((CheckBox) Get(dialog, "m_useNicCheckBox")).Checked;
			}
		}

		[Test]
		public void The488CheckBoxTakesEveryBranchOfSet488State()
		{
			Start(false);
			// An existing rename.fail file makes the renames fail, which reaches the failure
			// branches. The text inside gpib32.dll tells whose file it is.
			string dll = Root("bin/gpib32.dll"), orig = Root("bin/gpib32.orig"), fail = Root("state/rename.fail");
			// Off with the maker's gpib32 in use: renamed aside, a reboot is needed, shown off next time.
			Assert.AreEqual("1", Ok488(false, false));
			Assert.IsTrue(File.Exists(Root("bin/gpib32.dl_")) && File.Exists(Root("state/reboot.required")));
			Assert.IsFalse(Shown488());
			Assert.AreEqual("False", State("agilent488.enabled"));

			File.WriteAllText(fail, String.Empty);
			// Enabling while renames fail shows the enable failure and leaves the earlier status.
			StringAssert.Contains(ResMgr.GetString("Tallalor488EnableFailure"), Ok488(true, true));
			Assert.AreEqual("1", State("gpib32.status"));
			File.Delete(fail);
			Assert.AreEqual("0", Ok488(true, false));
			Assert.AreEqual("Agilent Technologies", File.ReadAllText(dll).Trim());

			// Another maker's gpib32: kept as the original, ours used for now, shown on next time.
			File.WriteAllText(dll, "Other Co\n");
			// The second OK, with gpib32.orig still present, gives the same status. Only once that
			// file is deleted does enabling give "0".
			Assert.AreEqual("2", Ok488(true, false));
			Assert.AreEqual("Other Co", File.ReadAllText(orig).Trim());
			Assert.IsTrue(Shown488());
			Assert.AreEqual("2", Ok488(true, false));
			File.Delete(orig);
			Assert.AreEqual("0", Ok488(true, false));

			File.WriteAllText(fail, String.Empty);
			// Disabling while renames fail shows the disable failure and keeps the status.
			StringAssert.Contains(ResMgr.GetString("Tallalor488DisableFailure"), Ok488(false, true));
			Assert.AreEqual("0", State("gpib32.status"));
			File.Delete(fail);
			File.WriteAllText(dll, "Other Co\n");
			// Disabling leaves another maker's file in place. With no gpib32.dll at all, disabling
			// gives the first step's status and records 488 as disabled.
			Assert.AreEqual("0", Ok488(false, false));
			Assert.AreEqual("Other Co", File.ReadAllText(dll).Trim());
			File.Delete(dll);
			Assert.AreEqual("1", Ok488(false, false));
			Assert.AreEqual("False", State("agilent488.enabled"));
		}

		[Test]
		public void WelcomeShowsAtStartWhileOnAndFromViewSavingItsBoxOnlyOnOk()
		{
			m_services = Harness.NewServices();
			List<bool> boxes = new List<bool>();
			Func<bool, DialogResult, Func<Form, DialogResult>> answer = delegate(bool check, DialogResult result)
			{
				return delegate(Form form)
				{
					CheckBox box = Find<CheckBox>(form);
					boxes.Add(box.Checked);
					box.Checked = check;
					return result;
				};
			};
			// Queued before the window starts, because the welcome dialog opens during start-up.
			// The answer unticks the box but cancels.
			List<string> seen = Harness.Answer(answer(false, DialogResult.Cancel));
			m_window = Harness.StartWindow(m_services);
			Harness.Pump(delegate {return seen.Count == 1;});
			// Cancel saves nothing, so the setting keeps its default "true".
			Assert.AreEqual("true", m_services.SettingsManager.UserSettings.GetValue(SettingsConstants.UserSetting_ShowWelcomeWindow));

			Harness.Answer(answer(false, DialogResult.OK));
			Click("m_viewWelcomeWindowMenuItem");
			Assert.AreEqual("False", m_services.SettingsManager.UserSettings.GetValue(SettingsConstants.UserSetting_ShowWelcomeWindow));
			Harness.Answer(answer(true, DialogResult.Cancel));
			Click("m_viewWelcomeWindowMenuItem");
			Assert.AreEqual("False", m_services.SettingsManager.UserSettings.GetValue(SettingsConstants.UserSetting_ShowWelcomeWindow));
			// Each opening showed the stored setting of its time: true twice because the first
			// cancel saved nothing, then false after OK stored "False".
			CollectionAssert.AreEqual(new bool[] {true, true, false}, boxes);
		}

		[Test]
		public void HelpTopicsF1AndManualsOpenThroughTheirPathsOrWarn()
		{
			Start(false);
			Click("m_helpHelpTopicsMenuItem");
			Ran("hh.exe " + HelpFile + " TableOfContents");
			Assert.IsTrue(File.Exists(HelpFile), "the program's help file ships with it");
			// OnHelpRequested is what F1 raises on the main window, and it opens the explorer
			// keyword topic.
			Call(m_window, typeof(Control), "OnHelpRequested", new HelpEventArgs(Point.Empty));
			Ran("hh.exe " + HelpFile + " KeywordIndex Explorer");

			Assert.IsTrue(Popup("m_helpManualsMenuItem", "m_helpManualsVISAHelpMenuItem").Visible);
			File.Delete(Root("manuals/VisaHelp.chm"));
			File.Delete(Root("manuals/SiclGuide.pdf"));
			// Deleting these two files hides their items at the next Popup, while the other
			// manuals' items stay visible.
			Assert.IsFalse(Popup("m_helpManualsMenuItem", "m_helpManualsVISAHelpMenuItem").Visible);
			Assert.IsFalse(((MenuItem) Get(m_window, "m_helpManualsSICLGuideMenuItem")).Visible);
			Assert.IsTrue(((MenuItem) Get(m_window, "m_helpManualsE5813GuideMenuItem")).Visible);

			Click("m_helpManualsAgt488HelpMenuItem");
			Ran("hh.exe " + Root("manuals/488Help.chm") + " TableOfContents");
			Click("m_helpManualsIOLibReadMeMenuItem");
			Ran("IExplore.exe " + Root("manuals/Readme.htm"));
			// A PDF opens through the shell, which fails under Mono; without the reader it is not tried.
			string warning = String.Format(ResMgr.GetString("DialogMessage_FailedToShowPdfHelpFile"), ResMgr.GetString("DocTitle_ConnectivityGuide"));
			StringAssert.Contains(warning, ClickAnswered("m_helpManualsConnectivityGuideMenuItem"));
			// With the reader's registry key gone, the same warning must appear, whether the open
			// fails or is not tried.
			Registry.LocalMachine.DeleteSubKeyTree(@"SOFTWARE\Adobe\Acrobat Reader");
			StringAssert.Contains(warning, ClickAnswered("m_helpManualsConnectivityGuideMenuItem"));
		}

		[Test]
		public void WebsitesSamplesInstallInformationAndAbout()
		{
			Start(false);
			// The drivers website cannot be shown in this environment, so the click ends in that
			// site's failure message.
			StringAssert.Contains(String.Format(ResMgr.GetString("DialogMessage_FailedToShowWebSite"), ResMgr.GetString("WebsiteTitle_InstrumentDrivers")),
				ClickAnswered("m_helpAgilentWebDriversMenuItem"));

			Assert.IsTrue(Popup("m_helpMenuItem", "m_programmingSamplesMenuItem").Enabled);
			Click("m_programmingSamplesMenuItem");
			Ran("explorer.exe " + Root("samples"));
			// Once the samples folder is gone, the item is disabled at the next Popup, and
			// clicking it anyway reports the failure.
			Directory.Delete(Root("samples"), true);
			Assert.IsFalse(Popup("m_helpMenuItem", "m_programmingSamplesMenuItem").Enabled);
			StringAssert.Contains(ResMgr.GetString("DialogMessage_FailedToShowProgrammingSamples"), ClickAnswered("m_programmingSamplesMenuItem"));

			string info = ClickAnswered("m_helpInstallInformationMenuItem");
			// The install root must appear on a line of its own, followed by a newline.
			foreach (string text in new string[] {"15.0.0", ResMgr.GetString("Status_AgilentVisaPrimary"), TestEnvironment.Root + "\n", Root("ivi"), Root("vxipnp"), "HKEY_LOCAL_MACHINE\\" + IoKey})
			{
				StringAssert.Contains(text, info);
			}

			Image picture = null;
			// The answer also takes the About box's picture, to show that an image was loaded.
			string about = ClickAnswered("m_helpAboutMenuItem", delegate(Form form) {picture = ((AboutBoxForm) form).PictureBox.Image; return DialogResult.OK;});
			StringAssert.Contains(String.Format(ResMgr.GetString("AboutBox_IoLibrariesVersion"), "15.0.0"), about);
			StringAssert.Contains(ResMgr.GetString("AboutBox_Description"), about);
			StringAssert.Contains(ResMgr.GetString("AboutInfo_OperatingSecondary"), about);
			Assert.IsNotNull(picture);
		}

		[Test]
		public void StatusBarShowsRebootVisaStatusAndTheRouterWarningUntilItClears()
		{
			// Written before Start, so the third panel shows the secondary text from the first
			// update.
			File.WriteAllText(Root("state/visa.status"), "InstalledAsSecondary\n");
			Start(false);
			StatusBar bar = (StatusBar) Get(m_window, "m_statusbar");
			Assert.AreEqual(ResMgr.GetString("Status.AgilentVisaSecondary"), bar.Panels[2].Text);
			Assert.AreEqual(String.Empty, bar.Panels[1].Text);
			File.WriteAllText(Root("state/reboot.required"), String.Empty);
			// An UpdateRemotelyShared event with no payload is enough for the second panel to pick
			// up the new reboot.required file.
			Harness.Send(m_window, ApplicationEventType.UpdateRemotelyShared, null);
			Assert.AreEqual(ResMgr.GetString("Status.RebootRequired"), bar.Panels[1].Text);

			// The start began the router monitor (first look after 10 s: made shorter here).
			((Timer) Get(m_window, "m_488RouterTimer")).Interval = 100;
			File.WriteAllText(Root("state/router.error"), String.Empty);
			// The first panel shows the router warning while router.error exists, and is emptied
			// once the file is deleted.
			Harness.Pump(delegate {return bar.Panels[0].Text == ResMgr.GetString("Status_RouterStateError");});
			File.Delete(Root("state/router.error"));
			Harness.Pump(delegate {return bar.Panels[0].Text == String.Empty;});
		}

		[Test]
		public void ExitWhenARebootIsNeededAsksAndYesRecordsTheRebootAfterTheWindowCloses()
		{
			SettingsManager settings = new SettingsManager();
			settings.UserSettings.SetValue(SettingsConstants.UserSetting_ShowWelcomeWindow, "False");
			// Saved to the per-user settings file before the start, so the separate process skips
			// the welcome window.
			settings.UserSettings.SaveSettings();
			string title = ResMgr.GetString("Application_ApplicationName");
			string log = Path.Combine(TestEnvironment.Folder, "config/Connectivity/RebootRequests.log");
			// An "I/O Config utility" window an earlier test closed must be gone, or the start stops.
			Harness.Pump(delegate {return Win32ApiWrapper.FindWindow(null, ResMgr.GetString("Application_IoConfigUtilityTitle")) == 0;});
			int code = Harness.RunProgram("", delegate
			{
				// Once the start has run (it starts IO Control), a driver change asks for a reboot.
				Harness.WaitForWindow(title);
				// The -s1 line shows that the start's second half has run. The extra second passes
				// before reboot.required appears.
				Ran("IoControl.exe -s1");
				System.Threading.Thread.Sleep(1000);
				File.WriteAllText(Root("state/reboot.required"), String.Empty);
				// File > Exit with the mouse, at the same points the normal-start test uses.
				Harness.Click(title, 14, 9);
				Harness.Click(title, 27, 29);
				// The question has the window's title too: the newest window of that title.
				System.Threading.Thread.Sleep(1500);
				TestEnvironment.Run("sh", "-c \"xdotool search --name '^" + title + "$' | tail -1 | xargs -I{} xdotool key --window {} Return\"");
			});
			// Agreeing ends the run with RebootRequired and writes the request to the log in the
			// per-user settings folder.
			Assert.AreEqual((int) ApplicationStatus.RebootRequired, code);
			StringAssert.Contains("reboot requested", File.ReadAllText(log));
		}
	}
}
