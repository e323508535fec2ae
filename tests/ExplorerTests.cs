using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;

namespace Agilent.TMFramework.Connectivity.Tests
{
	/// <summary>
	/// The explorer and configuration jobs, each started where a user starts it (menu, toolbar,
	/// key, task guide link, tree context menu) in the window, on the stand-in's sample hardware
	/// (GPIB0 with 5 and 22, USB0 with one, TCPIP0 with lab-siggen1, ASRL1), whose configuration
	/// the silent mode's code saves before the window starts.
	/// </summary>
	[TestFixture]
	public class ExplorerTests
	{
		/// <summary>
		/// Used for every reflected lookup below, of the window's fields and of the protected On...
		/// methods of MenuItem, ToolBar, Control, LinkLabel and the explorer view.
		/// </summary>
		const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
		/// <summary>
		/// Positions in m_toolbar.Buttons that Button and Toolbar index directly, so they have to
		/// follow the toolbar's button order.
		/// </summary>
		const int RefreshButton = 0, UndoButton = 1, PropertiesButton = 2, IioButton = 3, AddInstrumentButton = 4, AddInterfaceButton = 5, AliasButton = 6, DeleteButton = 7;
		ApplicationServices m_services;
		ApplicationWindow m_window;
		/// <summary>
		/// Counts UpdateRefresh events from the window since Change last reset it; Start's handler
		/// raises it.
		/// </summary>
		int m_reloads;

		[SetUp]
		public void SetUp()
		{
			TestEnvironment.ResetStandIn();
			m_services = Harness.NewServices();
			// Set before Start, so the window opens with the welcome window already turned off.
			m_services.SettingsManager.UserSettings.SetValue(SettingsConstants.UserSetting_ShowWelcomeWindow, "False");
			// Saves the sample hardware's configuration before the window starts, so the tree
			// loads it at startup.
			IocDiscoveryManager.AutoConfiguration(m_services, true);
			Start();
		}

		[TearDown]
		public void TearDown()
		{
			// In TearDown, so the window is stopped even when an assertion in the test failed.
			Harness.Stop(m_window);
		}

		[Test]
		public void SelectingANodeUpdatesTaskGuideToolbarAndProperties()
		{
			Select("GPIB0::22");
			CollectionAssert.Contains(Links(), ResMgr.GetString("TaskGuide_SendCommands"));
			Assert.IsTrue(Button(DeleteButton).Enabled && Button(PropertiesButton).Enabled);
			StringAssert.Contains("EXAMPLE CO,PSU-20", PropertiesPane());

			Select(Environment.MachineName);
			// AreEqual checks order as well: the computer node offers exactly these two links,
			// Refresh All first.
			CollectionAssert.AreEqual(new string[] {ResMgr.GetString("TaskGuide_RefreshAll"), ResMgr.GetString("TaskGuide_AddInterface")}, Links());
			Assert.IsFalse(Button(DeleteButton).Enabled || Button(PropertiesButton).Enabled);
			StringAssert.DoesNotContain("PSU-20", PropertiesPane());

			// A non-node payload clears the selection; the toolbar stays as it was.
			Harness.Send(m_window, ApplicationEventType.ExplorerContextChanged, null);
			Assert.IsNull(m_window.Controller.SelectedIocElement);
			Assert.IsTrue(Button(RefreshButton).Enabled && !Button(DeleteButton).Enabled);
		}

		[Test]
		public void RefreshAllFromEachPlaceThenTheSelectedItem()
		{
			// Each entry is one place to refresh from; way i adds address 10+i, so way 0 adds
			// GPIB0::10 and way 3 adds GPIB0::13. Because each address is new, a node found
			// afterwards shows that this way refreshed.
			Action[] ways = {delegate {Menu("m_viewRefreshMenuItem");}, delegate {Menu("m_refreshAllMenuItem");}, delegate {Toolbar(RefreshButton);}, delegate {Key(Keys.F5);}};
			for (int i = 0; i < ways.Length; i++)
			{
				// Hardware edits only the file; the new line shows up in the tree only after the
				// refresh on the next line.
				Hardware("GPIB GPIB0 " + (10 + i) + " EXAMPLE CO,DMM-1,SN,1.0", null);
				ways[i]();
				Assert.IsNotNull(Node("GPIB0::" + (10 + i) + "::"), "way " + i);
			}

			// What the hardware no longer lists is marked failed: an instrument, an interface
			// with its instrument; refreshing one item looks at that item only.
			Hardware(null, "GPIB GPIB0 5 ");
			// Removes the USB0 interface line and, by the same prefix, its instrument line, so
			// both are expected to be failed.
			Hardware(null, "USB USB0");
			Key(Keys.F5);
			foreach (string text in new string[] {"GPIB0::5", "USB0", "USB0::"})
			{
				Assert.IsTrue(Node(text).IocElement.Failed, text);
				StringAssert.EndsWith(ResMgr.GetString("IxTreeNode_Failed"), Node(text).Text);
			}
			// Removes GPIB0::10 to GPIB0::13 through the "1" prefix, then GPIB0::22 through the
			// "2" prefix. Only GPIB0::22 is refreshed, so it is failed while GPIB0::10 keeps its
			// earlier state.
			Hardware(null, "GPIB GPIB0 1");
			Hardware(null, "GPIB GPIB0 2");
			Select("GPIB0::22");
			Menu("m_refreshItemMenuItem");
			Assert.IsTrue(Node("GPIB0::22").IocElement.Failed);
			Assert.IsFalse(Node("GPIB0::10").IocElement.Failed);
		}

		[Test]
		public void AddInterfaceInstrumentsAndAlias()
		{
			Hardware("GPIB GPIB1 4 EXAMPLE CO,DMM-100,SN9,1.0", null);
			// Fill answers the add interface dialog with the name GPIB1; the instrument at address
			// 4 was written to hardware.txt just before.
			Change(Harness.Fill("GPIB1"), delegate {Toolbar(AddInterfaceButton);});
			Assert.IsNotNull(Node("GPIB1::4::INSTR"), "added with what is found on it");

			// On an interface, and below one (an instrument selected).
			Select("GPIB1");
			Change(Harness.Fill("6"), delegate {Link("TaskGuide_AddInstrument");});
			// Address 6 is not in hardware.txt, so it is added but shown as failed.
			Assert.IsTrue(Node("GPIB1::6::INSTR").IocElement.Failed);
			Select("GPIB0::22");
			// With an instrument selected, the new address 9 goes to that instrument's interface,
			// GPIB0.
			Change(Harness.Fill("9"), delegate {Menu("m_interfaceAddInstrumentMenuItem");});
			Assert.IsNotNull(Saved("GPIB1::6::INSTR"));
			Assert.IsNotNull(Saved("GPIB0::9::INSTR"));

			Change(Harness.Fill("psu"), delegate {ContextMenu("GPIB0::22", "ContextMenu_AddVisaAlias");});
			Assert.AreEqual("psu", Node("GPIB0::22").Nodes[0].Text);
			Assert.AreEqual("GPIB0::22::INSTR", ((IocVisaAlias) Saved("psu")).Resource);
			// GPIB1, added earlier, is still saved after the alias change.
			Assert.IsNotNull(Saved("GPIB1"));
			// The toolbar's alias button, on an alias: another alias of the same instrument.
			Select("psu");
			Change(Harness.Fill("psu2"), delegate {Toolbar(AliasButton);});
			Assert.AreEqual("GPIB0::22::INSTR", ((IocVisaAlias) Saved("psu2")).Resource);
		}

		[Test]
		public void EditWhoseDialogWaitsThroughAnOutsideSaveAppliesToTheReloadedConfiguration()
		{
			Hardware("GPIB GPIB0 9 EXAMPLE CO,DMM-100,SN1009,1.0", null);
			Select("GPIB0::22");
			// The answer runs while the dialog is open: another process saves a configuration that
			// includes GPIB0::9, and the window has reloaded it before the dialog is filled with
			// 7.
			Harness.Answer(delegate(Form form)
			{
				Assert.AreEqual((int) ApplicationStatus.Success, Harness.RunProgram("auto write_configuration", null));
				Harness.Pump(delegate {return Node("GPIB0::9::INSTR") != null;});
				return Harness.Fill("7")(form);
			});
			Menu("m_interfaceAddInstrumentMenuItem");
			Assert.IsNotNull(Node("GPIB0::7::INSTR"));
			Assert.IsNotNull(Saved("GPIB0::7::INSTR"));
			// Address 9 comes from the outside save; if it is still saved, the addition was
			// applied to the reloaded configuration and did not overwrite it.
			Assert.IsNotNull(Saved("GPIB0::9::INSTR"), "added to the configuration as it now is");

			// Gone meanwhile: nothing changes and nothing can be undone.
			int undo = m_services.UndoStack.Count;
			Select("GPIB0::5");
			Harness.Answer(delegate(Form form)
			{
				// remove_all runs while the delete confirmation is open; the tree has lost GPIB0
				// before Yes is returned.
				Assert.AreEqual((int) ApplicationStatus.Success, Harness.RunProgram("remove_all", null));
				Harness.Pump(delegate {return Node("GPIB0") == null;});
				return DialogResult.Yes;
			});
			Key(Keys.Delete);
			Assert.AreEqual(undo, m_services.UndoStack.Count);
			// Load reads the saved configuration again, so an empty interface list shows the
			// delete did not save its stale copy.
			Assert.AreEqual(0, IocAgent.ConfigurationDataManager.Load().Interfaces.Count);
		}

		[Test]
		public void RefusedAdditionsChangeNothing()
		{
			Hardware(null, "USB USB0");
			// After the refresh USB0 is no longer listed; both the computer node and USB0 must
			// then refuse a new instrument.
			Key(Keys.F5);
			string notAllowed = ResMgr.GetString("IocMessage_AddInstrumentNotAllowed");
			Select(Environment.MachineName);
			Refused(notAllowed, delegate {Toolbar(AddInstrumentButton);});
			Select("USB0");
			Refused(notAllowed, delegate {Toolbar(AddInstrumentButton);});

			Select("GPIB0::22");
			// Address 5 already exists on GPIB0, the selected instrument's interface.
			Refused(Message("IocMessage_DuplicateAddress", "5", "GPIB0"), delegate {Menu("m_interfaceAddInstrumentMenuItem");}, Harness.Fill("5"));
			// A name of a single space is refused as empty.
			Refused(Message("IocMessage_EmptyName"), delegate {Menu("m_instrumentAddVisaAliasMenuItem");}, Harness.Fill(" "));
			Refused(Message("IocMessage_BadVisaName", "USB7", "GPIB"), delegate {Toolbar(AddInterfaceButton);}, Harness.Fill("USB7"));
			// gpib0 differs from GPIB0 only in case and is still refused as a duplicate.
			Refused(Message("IocMessage_DuplicateVisaName", "GPIB0"), delegate {Toolbar(AddInterfaceButton);}, Harness.Fill("gpib0"));
			// No refused action may leave an undo entry.
			Assert.AreEqual(0, m_services.UndoStack.Count);
		}

		[Test]
		public void ChangePropertiesCancelAndRefusedNames()
		{
			Select("GPIB0::22");
			Change(Harness.Fill("psu-1"), delegate {Menu("m_interfaceModifyMenuItem");});
			// An instrument with a name shows as the name followed by its address in parentheses.
			Assert.AreEqual("psu-1 (GPIB0::22::INSTR)", Node("psu-1").Text);
			Assert.AreEqual("psu-1", Saved("GPIB0::22::INSTR").Name);

			// Cancel, and OK with an empty or a duplicate name (the dialog stays open), change nothing.
			string saved = Harness.SavedConfiguration();
			Select("GPIB0::5");
			List<string> messages = new List<string>();
			// One answer for each of the three openings below, used in turn: Cancel after typing
			// zzz, OK with an empty name, then OK with PSU-1, which differs from psu-1 only in
			// case.
			Harness.Answer(delegate(Form form) {Harness.Fill("zzz")(form); return DialogResult.Cancel;}, OkRefused(messages, ""), OkRefused(messages, "PSU-1"));
			for (int i = 0; i < 3; i++)
			{
				Toolbar(PropertiesButton);
			}
			// Only the two OK attempts show a message; the Cancel shows none.
			CollectionAssert.AreEqual(new string[] {Message("IocMessage_EmptyName"), Message("IocMessage_DuplicateName", "PSU-1")}, messages);
			Assert.AreEqual(saved, Harness.SavedConfiguration());
			Assert.AreEqual("GPIB0::5::INSTR", Node("GPIB0::5").Text);
		}

		[Test]
		public void RenameThenIgnoreAndStopIgnoring()
		{
			Change(Harness.Fill("bench"), delegate {ContextMenu("GPIB0::22", "ContextMenu_Rename");});
			Assert.AreEqual("bench", Saved("GPIB0::22::INSTR").Name);

			// One interface and one instrument; "TCPIP0::" finds the instrument node under TCPIP0.
			foreach (string text in new string[] {"USB0", "TCPIP0::"})
			{
				Select(text);
				Assert.AreEqual("Ignore", IgnoreItemShown(), text);
				Change(null, delegate {Menu("m_interfaceIgnoreMenuItem");});
				// Looked up by identity, because the node's text now ends with the disabled
				// suffix.
				Assert.IsTrue(Saved(Node(text).IocElement.Identity).Disabled, text);
				StringAssert.EndsWith(ResMgr.GetString("IxTreeNode_Disabled"), Node(text).Text);
				Assert.AreEqual("StopIgnoring", IgnoreItemShown(), text);
				Change(null, delegate {Menu("m_interfaceStopIgnoringMenuItem");});
				Assert.IsFalse(Saved(Node(text).IocElement.Identity).Disabled, text);
			}
		}

		[Test]
		public void DeleteAliasInstrumentInterfaceButNotTheComputer()
		{
			Select("GPIB0::22");
			Change(Harness.Fill("psu"), delegate {Menu("m_instrumentAddVisaAliasMenuItem");});
			Select("psu");
			Change(Harness.Reply(DialogResult.Yes), delegate {Key(Keys.Delete);});
			Assert.IsNull(Node("psu"));
			// Load is checked directly as well, because Saved would also match a device named psu.
			Assert.IsEmpty(IocAgent.ConfigurationDataManager.Load().Aliases);

			// Still gone once the window has reloaded what it saved, though the hardware lists it.
			Select("GPIB0::22");
			Change(Harness.Reply(DialogResult.Yes), delegate {Toolbar(DeleteButton);});
			Assert.IsNull(Node("GPIB0::22"));
			Assert.IsNull(Saved("GPIB0::22::INSTR"));
			Select("USB0");
			Change(Harness.Reply(DialogResult.Yes), delegate {Menu("m_deleteMenuItem");});
			Assert.IsNull(Node("USB0"));
			Assert.IsNull(Saved("USB0"));

			// The computer: no question; the first one is then TCPIP0's, and No keeps it.
			List<string> asked = new List<string>();
			Harness.Answer(Said(asked, DialogResult.No));
			Select(Environment.MachineName);
			Key(Keys.Delete);
			Select("TCPIP0");
			Key(Keys.Delete);
			CollectionAssert.AreEqual(new string[] {Message("IocMessage_ConfirmDeleteInterface", "TCPIP0")}, asked);
			Assert.IsNotNull(Saved("TCPIP0"));
			// Four changes went through Change: the alias added, the alias deleted, the instrument
			// deleted and the interface deleted. The refused computer delete and the declined
			// TCPIP0 delete added none.
			Assert.AreEqual(4, m_services.UndoStack.Count);
		}

		[Test]
		public void AcceptChangesOfAWarning()
		{
			// Hardware removes lines before it adds, so the new line survives even though it
			// starts with the removed prefix "USB USB0 0x"; the old instrument line is replaced.
			Hardware("USB USB0 0x1234::0x0001::SN2001 EXAMPLE CO,SCOPE-4,SN2001,1.4", "USB USB0 0x");
			Key(Keys.F5);
			Assert.IsTrue(Node("USB0::").IocElement.Warning);
			StringAssert.EndsWith(ResMgr.GetString("IxTreeNode_Warning"), Node("USB0::").Text);
			Select("USB0::");
			CollectionAssert.Contains(Links(), ResMgr.GetString("TaskGuide_AcceptChanges"));
			Change(null, delegate {Menu("m_acceptChangesMenuItem");});
			Assert.IsFalse(Node("USB0::").IocElement.Warning);
			// Accepting saves the identification that the hardware now reports.
			Assert.AreEqual("EXAMPLE CO,SCOPE-4,SN2001,1.4", ((IocDevice) Saved("USB0::0x1234::0x0001::SN2001::INSTR")).Identification);

			// A changed instrument that is then not found is failed, not changed: nothing to accept.
			Hardware("USB USB0 0x1234::0x0001::SN2001 EXAMPLE CO,SCOPE-4,SN2001,1.5", "USB USB0 0x");
			Key(Keys.F5);
			Assert.IsTrue(Node("USB0::").IocElement.Warning);
			Hardware(null, "USB USB0 0x");
			Key(Keys.F5);
			Assert.IsTrue(Node("USB0::").IocElement.Failed);
			Assert.IsFalse(Node("USB0::").IocElement.Warning);
			// Opening the Actions menu sets which items are enabled; Accept Changes must be
			// disabled for a failed instrument.
			Popup("m_interfaceMenuItem");
			Assert.IsFalse(Field<MenuItem>("m_acceptChangesMenuItem").Enabled);
		}

		[Test]
		public void UndoRevertsEachChangeInOrderThenIsDisabled()
		{
			// saved[i] is the configuration before change i; index 0 is from before any change, so
			// four changes give four snapshots.
			List<string> saved = new List<string>();
			saved.Add(Harness.SavedConfiguration());
			Select("GPIB0::22");
			Change(Harness.Fill("psu"), delegate {Menu("m_instrumentAddVisaAliasMenuItem");});
			saved.Add(Harness.SavedConfiguration());
			Select("GPIB0::5");
			Change(Harness.Fill("dmm"), delegate {Menu("m_interfaceRenameMenuItem");});
			saved.Add(Harness.SavedConfiguration());
			Select("USB0");
			Change(Harness.Reply(DialogResult.Yes), delegate {Menu("m_deleteMenuItem");});
			saved.Add(Harness.SavedConfiguration());
			Select("TCPIP0");
			Change(null, delegate {Menu("m_interfaceIgnoreMenuItem");});
			// Undoes from the last change back to the first: i = 3 reverts Ignore with the toolbar
			// button, i = 2 uses the menu, and so on alternately, comparing with the snapshot from
			// before that change.
			for (int i = saved.Count - 1; i >= 0; i--)
			{
				Change(null, (i % 2 == 0) ? (Action) delegate {Menu("m_editUndoMenuItem");} : delegate {Toolbar(UndoButton);});
				Assert.AreEqual(saved[i], Harness.SavedConfiguration(), "undo " + i);
			}
			Assert.IsNotNull(Node("USB0"));
			Assert.IsNull(Node("psu"));
			// Opening the Edit menu updates Undo's state first; with the stack empty both the menu
			// item and the button are disabled.
			Popup("m_editMenuItem");
			Assert.IsFalse(Field<MenuItem>("m_editUndoMenuItem").Enabled);
			Assert.IsFalse(Button(UndoButton).Enabled);
		}

		[Test]
		public void SendCommandsStartsInteractiveIoWithTheResource()
		{
			Select("GPIB0::22");
			Change(Harness.Fill("psu"), delegate {Menu("m_instrumentAddVisaAliasMenuItem");});
			Select("GPIB0::22");
			Menu("m_toolsInteractiveIoMenuItem");
			Select("USB0::");
			Toolbar(IioButton);
			ContextMenu("psu", "MenuText_SendCommands");
			ContextMenu("TCPIP0::", "MenuText_SendCommands");
			// The alias launches with its alias name psu, not with the instrument's address.
			string[] expected = {"InteractiveIO.exe GPIB0::22::INSTR", "InteractiveIO.exe USB0::0x1234::0x0001::SN2001::INSTR", "InteractiveIO.exe psu", "InteractiveIO.exe TCPIP0::lab-siggen1::inst0::INSTR"};
			// Waits until all four launches are in the tools log; AreEquivalent ignores the order
			// of the lines.
			Harness.Pump(delegate {return Interactive().Count == expected.Length;});
			CollectionAssert.AreEquivalent(expected, Interactive());

			Hardware(null, "GPIB GPIB0 5 ");
			Key(Keys.F5);
			// itemKey null only lists the menu: a failed instrument offers no Send Commands.
			CollectionAssert.DoesNotContain(ContextMenu("GPIB0::5", null), ResMgr.GetString("MenuText_SendCommands"));
		}

		[Test]
		public void WebInterfaceOpensTheInstrumentsPage()
		{
			Select("TCPIP0::");
			Link("TaskGuide_WebInterface");
			// The instrument's page is opened from its host name, lab-siggen1.
			Harness.Pump(delegate {return TestEnvironment.ToolsLog().Contains("IExplore.exe http://lab-siggen1/");});
		}

		[Test]
		public void ChangeSavedByAnotherProcessRefreshesTheTree()
		{
			Hardware("GPIB GPIB0 9 EXAMPLE CO,DMM-100,SN1009,1.0", null);
			Assert.AreEqual((int) ApplicationStatus.Success, Harness.RunProgram("auto write_configuration", null));
			Harness.Pump(delegate {return Node("GPIB0::9::INSTR") != null;});
			// The computer node has four interfaces, GPIB0, USB0, TCPIP0 and ASRL1; the new
			// instrument is on GPIB0, so the count stays at four once the whole save is loaded.
			Assert.AreEqual(4, Node(Environment.MachineName).Nodes.Count, "all of it, not what was written so far");
			Harness.SubscribeFromAnotherThread(m_window, "m_configurationWatcher");
		}

		[Test]
		public void GuideToolbarPlaceAndPanelsComeBackAtTheNextStart()
		{
			Menu("m_viewTaskGuideMenuItem");
			Menu("m_viewToolbarMenuItem");
			// Both menu items act as toggles: the first clicks hide the guide and the toolbar, and
			// the second pair below shows them again.
			Assert.IsFalse(m_window.GuideVisible || m_window.ToolbarVisible);
			m_window.Location = new Point(40, 30);
			m_window.Size = new Size(900, 700);
			m_window.GuidePanelSize = new Size(250, m_window.GuidePanelSize.Height);
			m_window.Close();
			Application.DoEvents();
			// The private static method is called through reflection, as on exit, so the settings
			// are stored before new services read them.
			typeof(ApplicationMain).GetMethod("FinalizeApplicationServices", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] {m_services});
			Harness.Stop(m_window);

			// New services, so the values checked below can only come from what
			// FinalizeApplicationServices stored.
			m_services = Harness.NewServices();
			Start();
			Assert.IsFalse(m_window.GuideVisible || m_window.ToolbarVisible);
			Assert.AreEqual(new Point(40, 30), m_window.Location);
			Assert.AreEqual(new Size(900, 700), m_window.Size);
			Assert.AreEqual(250, m_window.GuidePanelSize.Width);
			Menu("m_viewTaskGuideMenuItem");
			Menu("m_viewToolbarMenuItem");
			Assert.IsTrue(m_window.GuideVisible && m_window.ToolbarVisible);
		}

		#region Helpers
		void Start()
		{
			m_window = Harness.StartWindow(m_services);
			// Every UpdateRefresh event counts as a reload; Change checks that its own save adds
			// none.
			m_window.SendApplicationEvent += delegate(object sender, ApplicationEventArgs e)
			{
				if (e.EventType == ApplicationEventType.UpdateRefresh)
				{
					m_reloads++;
				}
			};
			// The ConfigurationWatcher's thread takes its first snapshot a little after the start;
			// a save before that would not be reported.
			System.Diagnostics.Stopwatch started = System.Diagnostics.Stopwatch.StartNew();
			Harness.Pump(delegate {return started.ElapsedMilliseconds > 500;});
		}

		/// <summary>
		/// Answers the dialog (when there is an answer) and makes the change; the window's own save
		/// is no outside change, so the ConfigurationWatcher reports nothing and no reload follows.
		/// </summary>
		void Change(Func<Form, DialogResult> answer, Action change)
		{
			// Taken before the answer is queued and the change runs, so any new undo entry makes
			// the count differ.
			int count = m_services.UndoStack.Count;
			m_reloads = 0;
			if (answer != null)
			{
				Harness.Answer(answer);
			}
			change();
			System.Diagnostics.Stopwatch changed = System.Diagnostics.Stopwatch.StartNew();
			// No event marks the end of a save, so Change waits a fixed 500 ms in which an
			// unwanted reload could arrive.
			Harness.Pump(delegate {return changed.ElapsedMilliseconds > 500;});
			Assert.AreEqual(0, m_reloads, "reloaded its own save");
			Assert.AreNotEqual(count, m_services.UndoStack.Count, "an undo entry");
		}

		/// <summary>
		/// Runs the action with its input dialogs answered (if any); it must end in the message
		/// (answered OK), with nothing saved.
		/// </summary>
		void Refused(string message, Action action, params Func<Form, DialogResult>[] inputs)
		{
			string saved = Harness.SavedConfiguration();
			List<string> messages = new List<string>();
			List<Func<Form, DialogResult>> answers = new List<Func<Form, DialogResult>>(inputs);
			// The message box answer goes last, after the input dialogs, as it is the last window
			// the action opens.
			answers.Add(Said(messages, DialogResult.OK));
			Harness.Answer(answers.ToArray());
			action();
			// Waits until the message box has been answered; only the first message is compared.
			Harness.Pump(delegate {return messages.Count > 0;});
			Assert.AreEqual(message, messages[0]);
			Assert.AreEqual(saved, Harness.SavedConfiguration());
		}

		/// <summary>Answers a message box, keeping its text.</summary>
		static Func<Form, DialogResult> Said(List<string> messages, DialogResult result)
		{
			return delegate(Form form)
			{
				// Kept text is compared with Message, so both sides use the same resource string.
				messages.Add(Harness.TextOf(form));
				return result;
			};
		}

		/// <summary>Fills the properties dialog and presses its OK, which must refuse; then cancels.</summary>
		static Func<Form, DialogResult> OkRefused(List<string> messages, string name)
		{
			return delegate(Form form)
			{
				Harness.Fill(name)(form);
				// Queued before the click, so the message box that OK opens is answered and
				// recorded.
				Harness.Answer(Said(messages, DialogResult.OK));
				((Button) form.AcceptButton).PerformClick();
				// Cancel closes the dialog, which the refusal kept open.
				return DialogResult.Cancel;
			};
		}

		static string Message(string key, params object[] args)
		{
			// Formats the resource string with the same arguments as the message the code shows,
			// for example "5" and "GPIB0" for a duplicate address.
			return String.Format(ResMgr.GetString(key), args);
		}

		IxTreeNode Node(string text)
		{
			// Searches from the root of the active explorer view's tree on each call, so nodes are
			// found afresh after each reload.
			return Harness.Find(((InstrumentExplorerView) m_window.ActiveOperationalView).IocExplorer.RootIxTreeNode, text);
		}

		/// <summary>Selects the node as a click does (the tree sends the selection).</summary>
		void Select(string text)
		{
			IxTreeNode node = Node(text);
			// Setting SelectedNode makes the tree raise its selection event; the assertion checks
			// that the controller received it.
			node.TreeView.SelectedNode = node;
			Assert.AreSame(node, m_window.Controller.SelectedIxTreeNode);
		}

		/// <summary>The saved element of that VISA name, address, alias name or identity; null when none.</summary>
		static IocElement Saved(string name)
		{
			IocSystem saved = IocAgent.ConfigurationDataManager.Load();
			// Aliases come first, then each interface followed by its devices; Find returns the
			// first match, so an alias wins over an element with the same name.
			List<IocElement> all = new List<IocElement>(saved.Aliases.ToArray());
			foreach (IocInterface ioInterface in saved.Interfaces)
			{
				all.Add(ioInterface);
				all.AddRange(ioInterface.Devices.ToArray());
			}
			// Matches identity, name, interface VISA name or device address, so one string finds
			// "GPIB1", "psu" or "GPIB0::22::INSTR".
			return all.Find(delegate(IocElement e) {return e.Identity == name || e.Name == name || (e is IocInterface && ((IocInterface) e).VisaName == name) || (e is IocDevice && ((IocDevice) e).VisaAddress == name);});
		}

		/// <summary>Adds a line to the simulated hardware and removes the lines that start so.</summary>
		static void Hardware(string add, string removePrefix)
		{
			string file = Path.Combine(TestEnvironment.Root, "hardware.txt");
			List<string> lines = new List<string>(File.ReadAllLines(file));
			// Removal runs before the addition, so the added line is kept even if it starts with
			// removePrefix.
			lines.RemoveAll(delegate(string line) {return removePrefix != null && line.StartsWith(removePrefix);});
			if (add != null)
			{
				lines.Add(add);
			}
			File.WriteAllLines(file, lines.ToArray());
		}

		T Field<T>(string name)
		{
			// Reads a private field of the window by name, such as a menu item or m_toolbar.
			return (T) typeof(ApplicationWindow).GetField(name, Private).GetValue(m_window);
		}

		void Popup(string menu)
		{
			// OnPopup is invoked directly because no real menu is opened; it updates the menu's
			// items as a real opening would.
			typeof(MenuItem).GetMethod("OnPopup", Private).Invoke(Field<MenuItem>(menu), new object[] {EventArgs.Empty});
		}

		/// <summary>Opens the item's menu (which sets what it offers) and clicks the item.</summary>
		void Menu(string name)
		{
			MenuItem item = Field<MenuItem>(name);
			// Opens the item's parent menu first, since opening it decides whether the item is
			// enabled and visible; the assertion then stops clicking an item a user could not
			// reach.
			typeof(MenuItem).GetMethod("OnPopup", Private).Invoke(item.Parent, new object[] {EventArgs.Empty});
			Assert.IsTrue(item.Enabled && item.Visible, name);
			item.PerformClick();
		}

		/// <summary>Which of Ignore and Stop ignoring the Actions menu shows.</summary>
		string IgnoreItemShown()
		{
			Popup("m_interfaceMenuItem");
			bool ignore = Field<MenuItem>("m_interfaceIgnoreMenuItem").Visible, stop = Field<MenuItem>("m_interfaceStopIgnoringMenuItem").Visible;
			// Exactly one of the two items must be visible; otherwise this returns "both or none"
			// and the comparison fails.
			return (ignore == stop) ? "both or none" : ignore ? "Ignore" : "StopIgnoring";
		}

		ToolBarButton Button(int index)
		{
			return Field<ToolBar>("m_toolbar").Buttons[index];
		}

		void Toolbar(int index)
		{
			// Checked first, as OnButtonClick is raised directly here, with no look at Enabled.
			Assert.IsTrue(Button(index).Enabled, "toolbar button " + index);
			typeof(ToolBar).GetMethod("OnButtonClick", Private).Invoke(Field<ToolBar>("m_toolbar"), new object[] {new ToolBarButtonClickEventArgs(Button(index))});
		}

		void Key(Keys key)
		{
			// Raises the key as the window's own KeyDown, so the window's key handling runs.
			typeof(Control).GetMethod("OnKeyDown", Private).Invoke(m_window, new object[] {new KeyEventArgs(key)});
		}

		List<string> Links()
		{
			// Keeps the order of the guide's controls, which the computer node's test compares.
			return Harness.Controls(m_window.ActiveGuideView).FindAll(delegate(Control c) {return c is LinkLabel;}).ConvertAll(delegate(Control c) {return c.Text;});
		}

		/// <summary>Clicks the task guide's link (its event is sent once the click is over).</summary>
		void Link(string key)
		{
			Control link = Harness.Controls(m_window.ActiveGuideView).Find(delegate(Control c) {return c is LinkLabel && c.Text == ResMgr.GetString(key);});
			Assert.IsNotNull(link, key);
			// Raises the click on the label's first link.
			typeof(LinkLabel).GetMethod("OnLinkClicked", Private).Invoke(link, new object[] {new LinkLabelLinkClickedEventArgs(((LinkLabel) link).Links[0])});
			Application.DoEvents();
		}

		/// <summary>
		/// Right-clicks the node as the explorer view does (selects it, builds its menu, lets the
		/// controller add to it) and clicks the item of that text key (none: only lists them).
		/// </summary>
		List<string> ContextMenu(string text, string itemKey)
		{
			InstrumentExplorerView view = (InstrumentExplorerView) m_window.ActiveOperationalView;
			IxTreeNode node = Node(text);
			view.IocExplorer.SetSelectedIxTreeNode(node);
			// CreateContextMenu is private in the view and is called through reflection with the
			// node.
			ContextMenu menu = (ContextMenu) typeof(InstrumentExplorerView).GetMethod("CreateContextMenu", Private).Invoke(view, new object[] {node});
			// The controller adds its items to the menu here, before they are listed.
			m_window.Controller.ReceiveContextMenuEvent(node, new ContextMenuEventArgs(menu));
			List<string> items = new List<string>();
			foreach (MenuItem item in menu.MenuItems)
			{
				items.Add(item.Text);
				if (itemKey != null && item.Text == ResMgr.GetString(itemKey))
				{
					// Listing goes on after a click, so the returned list always has every item.
					item.PerformClick();
					Application.DoEvents();
				}
			}
			return items;
		}

		static List<string> Interactive()
		{
			// Each launch of InteractiveIO.exe is one line of the tools log.
			return new List<string>(TestEnvironment.ToolsLog().Split('\n')).FindAll(delegate(string line) {return line.StartsWith("InteractiveIO.exe");});
		}

		string PropertiesPane()
		{
			string text = String.Empty;
			foreach (ListViewItem item in ((ListView) Harness.Controls(((InstrumentExplorerView) m_window.ActiveOperationalView).ActivePropertiesView).Find(delegate(Control c) {return c is ListView;})).Items)
			{
				// Each row becomes "name=value" on its own line, so a check like "EXAMPLE
				// CO,PSU-20" can match a value anywhere in the pane.
				text += item.SubItems[0].Text + "=" + item.SubItems[1].Text + "\n";
			}
			return text;
		}
		#endregion
	}
}
