/*
 * Implements the main window of a tool that shows a tree of I/O elements: the system, interfaces,
 * devices and aliases. It holds a task-guide side panel, a main view panel, a menu bar, a toolbar
 * and a status bar. Every user action becomes an ApplicationEventArgs raised through
 * SendApplicationEvent for the ApplicationController built in the constructor. Before each menu
 * drops down, its Popup handler asks the controller which tools, manuals and operations apply to
 * the current selection. Events from watcher objects can arrive on other threads;
 * ReceiveApplicationEvent moves them to the UI thread and defers them through one-shot Windows
 * Forms timers. Load restores geometry and visibility from user settings, and Closing closes open
 * dialogs, saves those settings and hands shutdown to the controller.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
using System.Threading;
using Agilent.TMFramework.InternalUtils.WinForms;

namespace Agilent.TMFramework.Connectivity
{
	/// <summary>
	/// Has two constructors. The parameterless one serves the Windows Forms designer. A running
	/// window needs the ApplicationServices one, because most handlers use m_settings, m_undo or
	/// m_controller.
	/// </summary>
	public class ApplicationWindow : System.Windows.Forms.Form
	{
		#region Constructors
		/// <summary>
		/// Leaves m_services, m_help, m_settings, m_undo and m_controller null. Load, Closing, the
		/// toolbar and most popups dereference these fields, so an instance built this way cannot
		/// run those handlers.
		/// </summary>
		public ApplicationWindow()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Builds the controls first. It then caches the help, settings and undo objects from the
		/// services before creating the controller, so the controller receives a window whose
		/// fields are already set.
		/// </summary>
		public ApplicationWindow(ApplicationServices services)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			m_services = services;
			m_help = m_services.HelpWrapper;
			m_settings = m_services.SettingsManager;
			m_undo = m_services.UndoStack;

			// The controller gets this window and the services. This class never subscribes to its
			// own SendApplicationEvent, so whether the raised events are handled depends on
			// whoever subscribes.
			m_controller = new ApplicationController(this, m_services);
		}
		#endregion

		#region Designer fields
		/// <summary>
		/// Buttons are looked up by position through ToolbarButtonIndex. Their order in the
		/// AddRange call in InitializeComponent must therefore match that enum.
		/// </summary>
		private System.Windows.Forms.ToolBar m_toolbar;
		/// <summary>
		/// Panels are looked up by position through StatusPanelIndex, which must follow the order
		/// in which InitializeComponent adds them.
		/// </summary>
		private System.Windows.Forms.StatusBar m_statusbar;
		private System.Windows.Forms.Panel m_taskGuideSidePanel;
		private System.Windows.Forms.Splitter m_splitter;
		private System.Windows.Forms.MenuItem m_fileMenuItem;
		private System.Windows.Forms.MenuItem m_viewMenuItem;
		private System.Windows.Forms.MenuItem m_interfaceMenuItem;
		private System.Windows.Forms.MenuItem m_toolsMenuItem;
		private System.Windows.Forms.MenuItem m_helpMenuItem;
		private System.Windows.Forms.MenuItem m_fileExitMenuItem;
		private System.Windows.Forms.MenuItem m_viewTaskGuideMenuItem;
		private System.Windows.Forms.MenuItem m_viewToolbarMenuItem;
		private System.Windows.Forms.MenuItem m_viewRefreshMenuItem;
		private System.Windows.Forms.MenuItem m_interfaceAddMenuItem;
		private System.Windows.Forms.MenuItem m_interfaceModifyMenuItem;
		private System.Windows.Forms.MenuItem m_interfaceRefreshMenuItem;
		private System.Windows.Forms.MenuItem m_interfaceIgnoreMenuItem;
		private System.Windows.Forms.MenuItem m_toolsRemoteIoServerMenuItem;
		private System.Windows.Forms.MenuItem m_toolsOptionsMenuItem;
		private System.Windows.Forms.MenuItem m_helpHelpTopicsMenuItem;
		private System.Windows.Forms.MenuItem m_helpManualsMenuItem;
		private System.Windows.Forms.MenuItem m_helpInstallInformationMenuItem;
		private System.Windows.Forms.MenuItem m_helpAboutMenuItem;
		private System.Windows.Forms.MenuItem m_editUndoMenuItem;
		private System.Windows.Forms.MenuItem m_editMenuItem;
		private System.Windows.Forms.MenuItem m_toolsRemoteIoServerConfigureMenuItem;
		private System.Windows.Forms.MenuItem m_toolsRemoteIoServerStartMenuItem;
		private System.Windows.Forms.MenuItem m_toolsRemoteIoServerStopMenuItem;
		private System.Windows.Forms.MenuItem m_toolsVisaAssistantMenuItem;
		private System.Windows.Forms.MenuItem m_toolsInteractiveIoMenuItem;
		private System.Windows.Forms.MainMenu m_menubar;
		private System.Windows.Forms.Panel m_mainViewAreaPanel;
		private System.Windows.Forms.MenuItem m_toolsSeparatorMenuItem;
		private System.Windows.Forms.MenuItem m_helpSeparator3MenuItem;
		private System.Windows.Forms.MenuItem m_interfaceAddInstrumentMenuItem;
		private System.Windows.Forms.MenuItem m_interfaceSeparatorMenuItem;
		private System.Windows.Forms.MenuItem m_interfaceSeparator2MenuItem;
		private System.Windows.Forms.MenuItem m_interfaceSeparator3MenuItem;
		private System.Windows.Forms.MenuItem m_interfaceRenameMenuItem;
		private System.Windows.Forms.MenuItem m_toolsEditVxiResourceManagerMenuItem;
		private System.Windows.Forms.MenuItem m_toolsRefreshVxiResourceManagerMenuItem;
		private System.Windows.Forms.MenuItem m_toolsHideVxiResourceManagerMenuItem;
		private System.Windows.Forms.MenuItem m_interfaceStopIgnoringMenuItem;
		private System.Windows.Forms.MenuItem m_helpManualsGettingStartedMenuItem;
		private System.Windows.Forms.MenuItem m_helpManualsConnectivityGuideMenuItem;
		private System.Windows.Forms.MenuItem m_helpManualsSICLGuideMenuItem;
		private System.Windows.Forms.MenuItem m_helpManualsVISAGuideMenuItem;
		private System.Windows.Forms.MenuItem m_helpManualsSeparator1MenuItem;
		private System.Windows.Forms.MenuItem m_helpManualsSuiteHelpMenuItem;
		private System.Windows.Forms.MenuItem m_helpManualsSICLHelpMenuItem;
		private System.Windows.Forms.MenuItem m_helpManualsVISAHelpMenuItem;
		private System.Windows.Forms.MenuItem m_helpManualsVISACOMHelpMenuItem;
		private System.Windows.Forms.MenuItem m_helpManualsSeparator2MenuItem;
		private System.Windows.Forms.MenuItem m_helpManualsIOLibReadMeMenuItem;
		private System.Windows.Forms.MenuItem m_toolsViFind32MenuItem;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ImageList m_toolbarImageList;
		private System.Windows.Forms.ToolBarButton m_refreshToolBarButton;
		private System.Windows.Forms.ToolBarButton m_undoToolBarButton;
		private System.Windows.Forms.ToolBarButton m_changePropertiesToolBarButton;
		private System.Windows.Forms.ToolBarButton m_iioToolBarButton;
		private System.Windows.Forms.ToolBarButton m_addInstrumentToolBarButton;
		private System.Windows.Forms.ToolBarButton m_addInterfaceToolBarButton;
		private System.Windows.Forms.ToolBarButton m_editAliasToolBarButton;
		private System.Windows.Forms.ToolBarButton m_deleteToolBarButton;
		private System.Windows.Forms.MenuItem m_toolsVxiResourceManagerMenuItem;
		private System.Windows.Forms.MenuItem m_toolsViewEventViewerMenuItem;
		/// <summary>
		/// One-shot timer. ReceiveApplicationEvent arms it when configuration data changes, and its
		/// tick raises UpdateRefresh.
		/// </summary>
		private System.Windows.Forms.Timer m_refreshTimer;
		private System.Windows.Forms.MenuItem m_refreshAllMenuItem;
		private System.Windows.Forms.MenuItem m_instrumentAddVisaAliasMenuItem;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.MenuItem m_instrumentDeleteMenuItem;
		private System.Windows.Forms.MenuItem m_acceptChangesMenuItem;
		private System.Windows.Forms.MenuItem m_viewIOControlMenuItem;
		private System.Windows.Forms.MenuItem m_programmingSamplesMenuItem;
		/// <summary>
		/// One-shot timer. ReceiveApplicationEvent arms it when the remote I/O server status
		/// changes, and its tick raises UpdateLocalRemoteIoControl.
		/// </summary>
		private System.Windows.Forms.Timer m_updateRemoteIoTimer;
		private System.Windows.Forms.MenuItem m_deleteMenuItem;
		private System.Windows.Forms.StatusBarPanel m_rebootStatusBarPanel;
		private System.Windows.Forms.StatusBarPanel m_visaStatusBarPanel;
		private System.Windows.Forms.MenuItem m_viewSeparatorMenuItem;
		/// <summary>
		/// Load enables this timer once. Its first tick disables it and starts the secondary
		/// discovery stage after the window has appeared.
		/// </summary>
		private System.Windows.Forms.Timer m_startupTimer;
		private System.Windows.Forms.StatusBarPanel m_statusBarPanel;
		/// <summary>
		/// Holds the warning icon loaded from resources. The reboot and router code copy its Icon
		/// onto other panels, so this panel works as a store for that icon.
		/// </summary>
		private System.Windows.Forms.StatusBarPanel m_warningIconStatusBarPanel;
		private System.Windows.Forms.MenuItem m_helpAgilentWebMenuItem;
		private System.Windows.Forms.MenuItem menuItem3;
		private System.Windows.Forms.MenuItem m_helpAgilentWebSupportMenuItem;
		private System.Windows.Forms.MenuItem m_helpAgilentWebDriversMenuItem;
		private System.Windows.Forms.MenuItem menuItem6;
		private System.Windows.Forms.MenuItem m_helpAgilentWebAdnMenuItem;
		private System.Windows.Forms.MenuItem m_helpAgilentWebHomePageMenuItem;
		private System.Windows.Forms.MenuItem m_helpAgilentWebIoLibrariesMenuItem;
		private System.Windows.Forms.MenuItem m_refreshItemMenuItem;
		private System.Windows.Forms.MenuItem m_instrumentWebInterfaceMenuItem;
		private System.Windows.Forms.MenuItem m_helpManualsAgt488HelpMenuItem;
		private System.Windows.Forms.MenuItem m_helpManualsIntfManualsMenuItem;
		private System.Windows.Forms.MenuItem m_helpManuals82350GuideMenuItem;
		private System.Windows.Forms.MenuItem m_helpManuals82357GuideMenuItem;
		private System.Windows.Forms.MenuItem m_helpManualsE5810GuideMenuItem;
		private System.Windows.Forms.MenuItem m_helpManualsE5805GuideMenuItem;
		private System.Windows.Forms.MenuItem m_helpManualsE5813GuideMenuItem;
		/// <summary>
		/// Polls router state. The first check uses a 10000 ms interval, set here and again by
		/// Start488RouterMonitor. While the state stays bad the tick handler switches to 2000 ms.
		/// </summary>
		private System.Windows.Forms.Timer m_488RouterTimer;
		private System.Windows.Forms.MenuItem m_viewWelcomeWindowMenuItem;
		#endregion

		#region Private members
		/// <summary>
		/// Source of the help, settings and undo objects cached below, and handed to the
		/// controller.
		/// </summary>
		private ApplicationServices m_services = null;
		private HelpWrapper m_help = null;
		private SettingsManager m_settings = null;
		/// <summary>
		/// Its Count decides whether Undo is enabled, both in the toolbar and in the Edit menu.
		/// </summary>
		private UndoStack m_undo = null;

		/// <summary>
		/// Queried for the selected element and for the presence of tools and manuals. It is also
		/// the receiver intended for the events this form raises.
		/// </summary>
		private ApplicationController m_controller = null;

		/// <summary>
		/// The control shown in the task guide panel, replaced through ActiveGuideView.
		/// </summary>
		private Control m_activeGuideView = null;
		/// <summary>
		/// The control shown in the main view panel, replaced through ActiveOperationalView.
		/// </summary>
		private Control m_activeOperationalView = null;

		/// <summary>
		/// True while a refresh tick is raising UpdateRefresh. Any nested tick that starts in that
		/// time returns without acting.
		/// </summary>
		private bool m_refreshTimerBusy = false;

		/// <summary>
		/// Set once shutdown has been handed to the controller. Any later Closing then passes
		/// through without cancelling.
		/// </summary>
		private bool m_exitSent = false;

		/// <summary>
		/// Created on the first close attempt that finds modal dialogs open. It retries Close until
		/// those dialogs are gone.
		/// </summary>
		private System.Windows.Forms.Timer m_closeAfterDialogsTimer = null;

		/// <summary>
		/// Caches the VISA status text. Once non-empty, UpdateStatusBar stops querying the status.
		/// </summary>
		private string m_visaStatusMessage = String.Empty;

		#endregion

		#region Properties
		/// <summary>
		/// Read-only access to the controller built by the services constructor.
		/// </summary>
		public ApplicationController Controller
		{
			get {return m_controller;}
		}

		/// <summary>
		/// Replaces the control shown in the task guide panel. The previous control is only removed
		/// from the panel, not disposed. The value must not be null, because its Anchor is set
		/// straight away.
		/// </summary>
		public Control ActiveGuideView
		{
			get {return m_activeGuideView;}

			set
			{
				if (m_activeGuideView != null)
				{
					// Removing the old control only detaches it. The caller keeps ownership and
					// can show it again later.
					m_taskGuideSidePanel.Controls.Remove(m_activeGuideView);
				}

				m_activeGuideView = value;

				m_activeGuideView.Anchor =
					AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top | AnchorStyles.Bottom;

				// Anchoring keeps the distances to the panel edges that the control had when it
				// was added. Starting at the panel's full size makes the control fill the panel
				// and keep filling it as the panel resizes.
				m_activeGuideView.Size =
					new Size(m_taskGuideSidePanel.Width, m_taskGuideSidePanel.Height);

				m_taskGuideSidePanel.Controls.Add(m_activeGuideView);
			}
		}

		/// <summary>
		/// Follows the same rules as ActiveGuideView, but for the main view panel.
		/// </summary>
		public Control ActiveOperationalView
		{
			get {return m_activeOperationalView;}

			set
			{
				if (m_activeOperationalView != null)
				{
					m_mainViewAreaPanel.Controls.Remove(m_activeOperationalView);
				}

				m_activeOperationalView = value;

				m_activeOperationalView.Anchor =
					AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top | AnchorStyles.Bottom;

				m_activeOperationalView.Size =
					new Size(m_mainViewAreaPanel.Width, m_mainViewAreaPanel.Height);

				m_mainViewAreaPanel.Controls.Add(m_activeOperationalView);
			}
		}

		/// <summary>
		/// Sets the panel and the View menu check mark together so the two stay in step. The getter
		/// reads only the panel.
		/// </summary>
		public bool GuideVisible
		{
			get {return m_taskGuideSidePanel.Visible;}
			set
			{
				m_taskGuideSidePanel.Visible = value;
				m_viewTaskGuideMenuItem.Checked = value;
			}
		}

		/// <summary>
		/// Keeps the toolbar and its View menu check mark in step, as GuideVisible does for the
		/// task guide.
		/// </summary>
		public bool ToolbarVisible
		{
			get {return m_toolbar.Visible;}
			set
			{
				m_toolbar.Visible = value;
				m_viewToolbarMenuItem.Checked = value;
			}
		}

		/// <summary>
		/// Load restores this size from user settings, and Closing saves it.
		/// </summary>
		public Size GuidePanelSize
		{
			get {return m_taskGuideSidePanel.Size;}
			set {m_taskGuideSidePanel.Size = value;}
		}

		/// <summary>
		/// Load restores this size from user settings, and Closing saves it.
		/// </summary>
		public Size MainPanelSize
		{
			get {return m_mainViewAreaPanel.Size;}
			set {m_mainViewAreaPanel.Size = value;}
		}

		/// <summary>
		/// Reads and writes the check mark of the Hide item. The VXI submenu popup overwrites it
		/// from the controller each time the submenu opens.
		/// </summary>
		public bool VxiResourceManagerVisible
		{
			get {return m_toolsHideVxiResourceManagerMenuItem.Checked;}
			set {m_toolsHideVxiResourceManagerMenuItem.Checked = value;}
		}
		#endregion
		
		#region Public Methods
		/// <summary>
		/// Raises StartupPrimaryDiscovery directly on the event field, with no null check, so a
		/// subscriber must be attached first. The secondary stage follows later from
		/// m_startupTimer.
		/// </summary>
		public void InitializeDiscovery()
		{
			SendApplicationEvent(this, new ApplicationEventArgs(ApplicationEventType.StartupPrimaryDiscovery, null));
		}

		/// <summary>
		/// Sets the eight toolbar buttons for the selected element. Each of the four recognised
		/// types sets every button and then returns. Worked example: an IocInterface with Failed
		/// true, Interactive IO present and two undo entries. Refresh, Undo, ChangeProperties,
		/// AddInstrument, AddInterface and Delete end up enabled; StartIio and EditAlias end up
		/// disabled.
		/// </summary>
		public void UpdateToolbarContext()
		{
			// No selection, or a selection of any other type, leaves every button as it was.
			bool selectionFailed = (m_controller.SelectedIocElement != null) && m_controller.SelectedIocElement.Failed;
			// Queried once here and reused by every branch below.
			bool iIoPresent = m_controller.IsInteractiveIoPresent();

			// The system root has no properties to change, no alias to edit and cannot be deleted.
			if (m_controller.SelectedIocElement is IocSystem)
			{
				m_toolbar.Buttons[(int) ToolbarButtonIndex.Refresh].Enabled = true;

				// Undo is enabled exactly when the undo stack holds at least one entry. Each
				// branch repeats the same test.
				if (m_undo.Count > 0)
				{
					m_toolbar.Buttons[(int) ToolbarButtonIndex.Undo].Enabled = true;
				}
				else
				{
					m_toolbar.Buttons[(int) ToolbarButtonIndex.Undo].Enabled = false;
				}

				m_toolbar.Buttons[(int) ToolbarButtonIndex.ChangeProperties].Enabled = false;
				m_toolbar.Buttons[(int) ToolbarButtonIndex.StartIio].Enabled = iIoPresent;
				m_toolbar.Buttons[(int) ToolbarButtonIndex.AddInstrument].Enabled = true;
				m_toolbar.Buttons[(int) ToolbarButtonIndex.AddInterface].Enabled = true;
				m_toolbar.Buttons[(int) ToolbarButtonIndex.EditAlias].Enabled = false;
				m_toolbar.Buttons[(int) ToolbarButtonIndex.Delete].Enabled = false;

				return;
			}

			// A failed interface keeps every button it would otherwise have, except StartIio.
			if (m_controller.SelectedIocElement is IocInterface)
			{
				m_toolbar.Buttons[(int) ToolbarButtonIndex.Refresh].Enabled = true;

				if (m_undo.Count > 0)
				{
					m_toolbar.Buttons[(int) ToolbarButtonIndex.Undo].Enabled = true;
				}
				else
				{
					m_toolbar.Buttons[(int) ToolbarButtonIndex.Undo].Enabled = false;
				}

				m_toolbar.Buttons[(int) ToolbarButtonIndex.ChangeProperties].Enabled = true;
				bool startIio = iIoPresent;
				if (selectionFailed) {startIio = false;}
				m_toolbar.Buttons[(int) ToolbarButtonIndex.StartIio].Enabled = startIio;
				m_toolbar.Buttons[(int) ToolbarButtonIndex.AddInstrument].Enabled = true;
				m_toolbar.Buttons[(int) ToolbarButtonIndex.AddInterface].Enabled = true;
				m_toolbar.Buttons[(int) ToolbarButtonIndex.EditAlias].Enabled = false;
				m_toolbar.Buttons[(int) ToolbarButtonIndex.Delete].Enabled = true;

				return;
			}

			// Besides aliases, devices are the only type that enables EditAlias. Clicking it
			// raises AddVisaAlias.
			if (m_controller.SelectedIocElement is IocDevice)
			{
				m_toolbar.Buttons[(int) ToolbarButtonIndex.Refresh].Enabled = true;

				if (m_undo.Count > 0)
				{
					m_toolbar.Buttons[(int) ToolbarButtonIndex.Undo].Enabled = true;
				}
				else
				{
					m_toolbar.Buttons[(int) ToolbarButtonIndex.Undo].Enabled = false;
				}

				m_toolbar.Buttons[(int) ToolbarButtonIndex.ChangeProperties].Enabled = true;
				bool startIio = iIoPresent;
				if (selectionFailed) {startIio = false;}
				m_toolbar.Buttons[(int) ToolbarButtonIndex.StartIio].Enabled = startIio;
				m_toolbar.Buttons[(int) ToolbarButtonIndex.AddInstrument].Enabled = true;
				m_toolbar.Buttons[(int) ToolbarButtonIndex.AddInterface].Enabled = true;
				m_toolbar.Buttons[(int) ToolbarButtonIndex.EditAlias].Enabled = true;
				m_toolbar.Buttons[(int) ToolbarButtonIndex.Delete].Enabled = true;

				return;
			}

			// Unlike interfaces and devices, an alias ignores selectionFailed, so StartIio depends
			// on iIoPresent alone.
			if (m_controller.SelectedIocElement is IocVisaAlias)
			{
				m_toolbar.Buttons[(int) ToolbarButtonIndex.Refresh].Enabled = true;

				if (m_undo.Count > 0)
				{
					m_toolbar.Buttons[(int) ToolbarButtonIndex.Undo].Enabled = true;
				}
				else
				{
					m_toolbar.Buttons[(int) ToolbarButtonIndex.Undo].Enabled = false;
				}

				m_toolbar.Buttons[(int) ToolbarButtonIndex.ChangeProperties].Enabled = true;
				m_toolbar.Buttons[(int) ToolbarButtonIndex.StartIio].Enabled = iIoPresent;
				m_toolbar.Buttons[(int) ToolbarButtonIndex.AddInstrument].Enabled = true;
				m_toolbar.Buttons[(int) ToolbarButtonIndex.AddInterface].Enabled = true;
				m_toolbar.Buttons[(int) ToolbarButtonIndex.EditAlias].Enabled = true;
				m_toolbar.Buttons[(int) ToolbarButtonIndex.Delete].Enabled = true;

				return;
			}
		}

		/// <summary>
		/// Updates the reboot panel on every call. The VISA text is looked up only while
		/// m_visaStatusMessage is empty; once a status yields a message, that message is kept for
		/// the life of the window. Uninitialized and unlisted statuses leave the cache empty, so
		/// the next call queries again.
		/// </summary>
		public void UpdateStatusBar()
		{
			string rebootMessage = ResMgr.GetString("Status.RebootRequired");
			UpdateRebootStatus(IocUtility.RebootRequired, rebootMessage);

			if (m_visaStatusMessage == String.Empty)
			{
				string visaPath;
				AgilentVisaStatus visaStatus = IocUtility.GetAgilentVisaStatus(out visaPath);
				switch (visaStatus)
				{
					case AgilentVisaStatus.Uninitialized: break;
					// Two statuses map to the Primary message and the other four listed ones to
					// the Secondary message.
					case AgilentVisaStatus.OperatingAsSecondaryInstallAsPrimary: m_visaStatusMessage = ResMgr.GetString("Status.AgilentVisaPrimary"); break;
					case AgilentVisaStatus.InstalledAsPrimaryNotOperating: m_visaStatusMessage = ResMgr.GetString("Status.AgilentVisaSecondary"); break;
					case AgilentVisaStatus.InstalledAsSecondary: m_visaStatusMessage = ResMgr.GetString("Status.AgilentVisaSecondary"); break;
					case AgilentVisaStatus.InstalledAsSecondaryVisaWithMissingDLL: m_visaStatusMessage = ResMgr.GetString("Status.AgilentVisaSecondary"); break;
					case AgilentVisaStatus.InstalledAsPrimaryMissingVisa32DLL: m_visaStatusMessage = ResMgr.GetString("Status.AgilentVisaSecondary"); break;
					case AgilentVisaStatus.InstalledAsSecondaryButOperatingAsPrimary: m_visaStatusMessage = ResMgr.GetString("Status.AgilentVisaPrimary"); break;
					default: break;
				}
			}

			// Writes the cached text even when it is empty, which blanks the panel.
			UpdateVisaStatus(m_visaStatusMessage);
		}
		#endregion

		#region Private Methods

		/// <summary>
		/// Shows or clears the reboot notice. When shown, the icon is copied from the parked icon
		/// panel rather than loaded again.
		/// </summary>
		private void UpdateRebootStatus(bool reboot, string message)
		{
			if (reboot)
			{
				m_statusbar.Panels[(int) StatusPanelIndex.RebootRequiredPanel].Icon =
					m_statusbar.Panels[(int) StatusPanelIndex.ParkedIconPanel].Icon;
			}
			else
			{
				m_statusbar.Panels[(int) StatusPanelIndex.RebootRequiredPanel].Icon = null;
			}

			// With no reboot required, both the text and the icon are cleared.
			m_statusbar.Panels[(int) StatusPanelIndex.RebootRequiredPanel].Text = reboot ? message : String.Empty;
		}

		/// <summary>
		/// Sets the text of the third panel only; the icon is left alone.
		/// </summary>
		private void UpdateVisaStatus(string message)
		{
			m_statusbar.Panels[(int) StatusPanelIndex.VisaStatusPanel].Text = message;
		}

		#endregion

		#region Defines
		/// <summary>
		/// Positions of the status panels in the order InitializeComponent adds them.
		/// ParkedIconPanel holds the shared warning icon.
		/// </summary>
		private enum StatusPanelIndex : int
		{
			MainStatusPanel = 0,
			RebootRequiredPanel = 1,
			VisaStatusPanel = 2,
			ParkedIconPanel = 3
		}

		/// <summary>
		/// Toolbar positions. m_toolbar_ButtonClick maps clicks back through IndexOf against these
		/// values, so inserting a button means renumbering here.
		/// </summary>
		private enum ToolbarButtonIndex : int
		{
			Refresh = 0,
			Undo = 1,
			ChangeProperties = 2,
			StartIio = 3,
			AddInstrument = 4,
			AddInterface = 5,
			EditAlias = 6,
			Delete = 7
		}
		#endregion

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components owns the designer timers, the designer image list and
			// m_closeAfterDialogsTimer, so disposing it releases those too.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ApplicationWindow));
			this.m_menubar = new System.Windows.Forms.MainMenu();
			this.m_fileMenuItem = new System.Windows.Forms.MenuItem();
			this.m_fileExitMenuItem = new System.Windows.Forms.MenuItem();
			this.m_editMenuItem = new System.Windows.Forms.MenuItem();
			this.m_editUndoMenuItem = new System.Windows.Forms.MenuItem();
			this.m_viewMenuItem = new System.Windows.Forms.MenuItem();
			this.m_viewTaskGuideMenuItem = new System.Windows.Forms.MenuItem();
			this.m_viewToolbarMenuItem = new System.Windows.Forms.MenuItem();
			this.m_viewSeparatorMenuItem = new System.Windows.Forms.MenuItem();
			this.m_viewIOControlMenuItem = new System.Windows.Forms.MenuItem();
			this.m_viewWelcomeWindowMenuItem = new System.Windows.Forms.MenuItem();
			this.m_viewRefreshMenuItem = new System.Windows.Forms.MenuItem();
			this.m_interfaceMenuItem = new System.Windows.Forms.MenuItem();
			this.m_refreshAllMenuItem = new System.Windows.Forms.MenuItem();
			this.m_refreshItemMenuItem = new System.Windows.Forms.MenuItem();
			this.m_interfaceSeparatorMenuItem = new System.Windows.Forms.MenuItem();
			this.m_interfaceAddInstrumentMenuItem = new System.Windows.Forms.MenuItem();
			this.m_interfaceAddMenuItem = new System.Windows.Forms.MenuItem();
			this.m_interfaceSeparator2MenuItem = new System.Windows.Forms.MenuItem();
			this.m_interfaceModifyMenuItem = new System.Windows.Forms.MenuItem();
			this.m_interfaceRenameMenuItem = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.m_interfaceIgnoreMenuItem = new System.Windows.Forms.MenuItem();
			this.m_interfaceStopIgnoringMenuItem = new System.Windows.Forms.MenuItem();
			this.m_deleteMenuItem = new System.Windows.Forms.MenuItem();
			this.m_acceptChangesMenuItem = new System.Windows.Forms.MenuItem();
			this.m_interfaceSeparator3MenuItem = new System.Windows.Forms.MenuItem();
			this.m_instrumentAddVisaAliasMenuItem = new System.Windows.Forms.MenuItem();
			this.m_instrumentWebInterfaceMenuItem = new System.Windows.Forms.MenuItem();
			this.m_toolsMenuItem = new System.Windows.Forms.MenuItem();
			this.m_toolsViewEventViewerMenuItem = new System.Windows.Forms.MenuItem();
			this.m_toolsInteractiveIoMenuItem = new System.Windows.Forms.MenuItem();
			this.m_toolsRemoteIoServerMenuItem = new System.Windows.Forms.MenuItem();
			this.m_toolsRemoteIoServerConfigureMenuItem = new System.Windows.Forms.MenuItem();
			this.m_toolsRemoteIoServerStartMenuItem = new System.Windows.Forms.MenuItem();
			this.m_toolsRemoteIoServerStopMenuItem = new System.Windows.Forms.MenuItem();
			this.m_toolsViFind32MenuItem = new System.Windows.Forms.MenuItem();
			this.m_toolsVisaAssistantMenuItem = new System.Windows.Forms.MenuItem();
			this.m_toolsVxiResourceManagerMenuItem = new System.Windows.Forms.MenuItem();
			this.m_toolsEditVxiResourceManagerMenuItem = new System.Windows.Forms.MenuItem();
			this.m_toolsHideVxiResourceManagerMenuItem = new System.Windows.Forms.MenuItem();
			this.m_toolsRefreshVxiResourceManagerMenuItem = new System.Windows.Forms.MenuItem();
			this.m_toolsSeparatorMenuItem = new System.Windows.Forms.MenuItem();
			this.m_toolsOptionsMenuItem = new System.Windows.Forms.MenuItem();
			this.m_helpMenuItem = new System.Windows.Forms.MenuItem();
			this.m_helpManualsMenuItem = new System.Windows.Forms.MenuItem();
			this.m_helpManualsConnectivityGuideMenuItem = new System.Windows.Forms.MenuItem();
			this.m_helpManualsIntfManualsMenuItem = new System.Windows.Forms.MenuItem();
			this.m_helpManuals82350GuideMenuItem = new System.Windows.Forms.MenuItem();
			this.m_helpManuals82357GuideMenuItem = new System.Windows.Forms.MenuItem();
			this.m_helpManualsE5805GuideMenuItem = new System.Windows.Forms.MenuItem();
			this.m_helpManualsE5810GuideMenuItem = new System.Windows.Forms.MenuItem();
			this.m_helpManualsE5813GuideMenuItem = new System.Windows.Forms.MenuItem();
			this.m_helpManualsGettingStartedMenuItem = new System.Windows.Forms.MenuItem();
			this.m_helpManualsSICLGuideMenuItem = new System.Windows.Forms.MenuItem();
			this.m_helpManualsVISAGuideMenuItem = new System.Windows.Forms.MenuItem();
			this.m_helpManualsSeparator1MenuItem = new System.Windows.Forms.MenuItem();
			this.m_helpManualsAgt488HelpMenuItem = new System.Windows.Forms.MenuItem();
			this.m_helpManualsSuiteHelpMenuItem = new System.Windows.Forms.MenuItem();
			this.m_helpManualsSICLHelpMenuItem = new System.Windows.Forms.MenuItem();
			this.m_helpManualsVISAHelpMenuItem = new System.Windows.Forms.MenuItem();
			this.m_helpManualsVISACOMHelpMenuItem = new System.Windows.Forms.MenuItem();
			this.m_helpManualsSeparator2MenuItem = new System.Windows.Forms.MenuItem();
			this.m_helpManualsIOLibReadMeMenuItem = new System.Windows.Forms.MenuItem();
			this.m_helpHelpTopicsMenuItem = new System.Windows.Forms.MenuItem();
			this.m_helpInstallInformationMenuItem = new System.Windows.Forms.MenuItem();
			this.m_programmingSamplesMenuItem = new System.Windows.Forms.MenuItem();
			this.m_helpSeparator3MenuItem = new System.Windows.Forms.MenuItem();
			this.m_helpAgilentWebMenuItem = new System.Windows.Forms.MenuItem();
			this.m_helpAgilentWebIoLibrariesMenuItem = new System.Windows.Forms.MenuItem();
			this.m_helpAgilentWebSupportMenuItem = new System.Windows.Forms.MenuItem();
			this.m_helpAgilentWebDriversMenuItem = new System.Windows.Forms.MenuItem();
			this.menuItem6 = new System.Windows.Forms.MenuItem();
			this.m_helpAgilentWebAdnMenuItem = new System.Windows.Forms.MenuItem();
			this.m_helpAgilentWebHomePageMenuItem = new System.Windows.Forms.MenuItem();
			this.menuItem3 = new System.Windows.Forms.MenuItem();
			this.m_helpAboutMenuItem = new System.Windows.Forms.MenuItem();
			this.m_interfaceRefreshMenuItem = new System.Windows.Forms.MenuItem();
			this.m_instrumentDeleteMenuItem = new System.Windows.Forms.MenuItem();
			this.m_toolbar = new System.Windows.Forms.ToolBar();
			this.m_refreshToolBarButton = new System.Windows.Forms.ToolBarButton();
			this.m_undoToolBarButton = new System.Windows.Forms.ToolBarButton();
			this.m_changePropertiesToolBarButton = new System.Windows.Forms.ToolBarButton();
			this.m_iioToolBarButton = new System.Windows.Forms.ToolBarButton();
			this.m_addInstrumentToolBarButton = new System.Windows.Forms.ToolBarButton();
			this.m_addInterfaceToolBarButton = new System.Windows.Forms.ToolBarButton();
			this.m_editAliasToolBarButton = new System.Windows.Forms.ToolBarButton();
			this.m_deleteToolBarButton = new System.Windows.Forms.ToolBarButton();
			this.m_statusbar = new System.Windows.Forms.StatusBar();
			this.m_statusBarPanel = new System.Windows.Forms.StatusBarPanel();
			this.m_rebootStatusBarPanel = new System.Windows.Forms.StatusBarPanel();
			this.m_visaStatusBarPanel = new System.Windows.Forms.StatusBarPanel();
			this.m_warningIconStatusBarPanel = new System.Windows.Forms.StatusBarPanel();
			this.m_taskGuideSidePanel = new System.Windows.Forms.Panel();
			this.m_splitter = new System.Windows.Forms.Splitter();
			this.m_mainViewAreaPanel = new System.Windows.Forms.Panel();
			this.m_toolbarImageList = new System.Windows.Forms.ImageList(this.components);
			this.m_refreshTimer = new System.Windows.Forms.Timer(this.components);
			this.m_updateRemoteIoTimer = new System.Windows.Forms.Timer(this.components);
			this.m_startupTimer = new System.Windows.Forms.Timer(this.components);
			this.m_488RouterTimer = new System.Windows.Forms.Timer(this.components);
			((System.ComponentModel.ISupportInitialize)(this.m_statusBarPanel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_rebootStatusBarPanel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_visaStatusBarPanel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_warningIconStatusBarPanel)).BeginInit();
			this.SuspendLayout();
			// 
			// m_menubar
			// 
			this.m_menubar.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.m_fileMenuItem,
																					  this.m_editMenuItem,
																					  this.m_viewMenuItem,
																					  this.m_interfaceMenuItem,
																					  this.m_toolsMenuItem,
																					  this.m_helpMenuItem});
			this.m_menubar.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_menubar.RightToLeft")));
			// 
			// m_fileMenuItem
			// 
			this.m_fileMenuItem.Enabled = ((bool)(resources.GetObject("m_fileMenuItem.Enabled")));
			this.m_fileMenuItem.Index = 0;
			this.m_fileMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																							this.m_fileExitMenuItem});
			this.m_fileMenuItem.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("m_fileMenuItem.Shortcut")));
			this.m_fileMenuItem.ShowShortcut = ((bool)(resources.GetObject("m_fileMenuItem.ShowShortcut")));
			this.m_fileMenuItem.Text = resources.GetString("m_fileMenuItem.Text");
			this.m_fileMenuItem.Visible = ((bool)(resources.GetObject("m_fileMenuItem.Visible")));
			// 
			// m_fileExitMenuItem
			// 
			this.m_fileExitMenuItem.Enabled = ((bool)(resources.GetObject("m_fileExitMenuItem.Enabled")));
			this.m_fileExitMenuItem.Index = 0;
			this.m_fileExitMenuItem.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("m_fileExitMenuItem.Shortcut")));
			this.m_fileExitMenuItem.ShowShortcut = ((bool)(resources.GetObject("m_fileExitMenuItem.ShowShortcut")));
			this.m_fileExitMenuItem.Text = resources.GetString("m_fileExitMenuItem.Text");
			this.m_fileExitMenuItem.Visible = ((bool)(resources.GetObject("m_fileExitMenuItem.Visible")));
			this.m_fileExitMenuItem.Click += new System.EventHandler(this.m_fileExitMenuItem_Click);
			// 
			// m_editMenuItem
			// 
			this.m_editMenuItem.Enabled = ((bool)(resources.GetObject("m_editMenuItem.Enabled")));
			this.m_editMenuItem.Index = 1;
			this.m_editMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																							this.m_editUndoMenuItem});
			this.m_editMenuItem.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("m_editMenuItem.Shortcut")));
			this.m_editMenuItem.ShowShortcut = ((bool)(resources.GetObject("m_editMenuItem.ShowShortcut")));
			this.m_editMenuItem.Text = resources.GetString("m_editMenuItem.Text");
			this.m_editMenuItem.Visible = ((bool)(resources.GetObject("m_editMenuItem.Visible")));
			this.m_editMenuItem.Popup += new System.EventHandler(this.m_editMenuItem_Popup);
			// 
			// m_editUndoMenuItem
			// 
			this.m_editUndoMenuItem.Enabled = ((bool)(resources.GetObject("m_editUndoMenuItem.Enabled")));
			this.m_editUndoMenuItem.Index = 0;
			this.m_editUndoMenuItem.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("m_editUndoMenuItem.Shortcut")));
			this.m_editUndoMenuItem.ShowShortcut = ((bool)(resources.GetObject("m_editUndoMenuItem.ShowShortcut")));
			this.m_editUndoMenuItem.Text = resources.GetString("m_editUndoMenuItem.Text");
			this.m_editUndoMenuItem.Visible = ((bool)(resources.GetObject("m_editUndoMenuItem.Visible")));
			this.m_editUndoMenuItem.Click += new System.EventHandler(this.m_editUndoMenuItem_Click);
			// 
			// m_viewMenuItem
			// 
			this.m_viewMenuItem.Enabled = ((bool)(resources.GetObject("m_viewMenuItem.Enabled")));
			this.m_viewMenuItem.Index = 2;
			this.m_viewMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																							this.m_viewTaskGuideMenuItem,
																							this.m_viewToolbarMenuItem,
																							this.m_viewSeparatorMenuItem,
																							this.m_viewIOControlMenuItem,
																							this.m_viewWelcomeWindowMenuItem,
																							this.m_viewRefreshMenuItem});
			this.m_viewMenuItem.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("m_viewMenuItem.Shortcut")));
			this.m_viewMenuItem.ShowShortcut = ((bool)(resources.GetObject("m_viewMenuItem.ShowShortcut")));
			this.m_viewMenuItem.Text = resources.GetString("m_viewMenuItem.Text");
			this.m_viewMenuItem.Visible = ((bool)(resources.GetObject("m_viewMenuItem.Visible")));
			this.m_viewMenuItem.Popup += new System.EventHandler(this.m_viewMenuItem_Popup);
			// 
			// m_viewTaskGuideMenuItem
			// 
			this.m_viewTaskGuideMenuItem.Checked = true;
			this.m_viewTaskGuideMenuItem.Enabled = ((bool)(resources.GetObject("m_viewTaskGuideMenuItem.Enabled")));
			this.m_viewTaskGuideMenuItem.Index = 0;
			this.m_viewTaskGuideMenuItem.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("m_viewTaskGuideMenuItem.Shortcut")));
			this.m_viewTaskGuideMenuItem.ShowShortcut = ((bool)(resources.GetObject("m_viewTaskGuideMenuItem.ShowShortcut")));
			this.m_viewTaskGuideMenuItem.Text = resources.GetString("m_viewTaskGuideMenuItem.Text");
			this.m_viewTaskGuideMenuItem.Visible = ((bool)(resources.GetObject("m_viewTaskGuideMenuItem.Visible")));
			this.m_viewTaskGuideMenuItem.Click += new System.EventHandler(this.m_viewTaskGuideMenuItem_Click);
			// 
			// m_viewToolbarMenuItem
			// 
			this.m_viewToolbarMenuItem.Checked = true;
			this.m_viewToolbarMenuItem.Enabled = ((bool)(resources.GetObject("m_viewToolbarMenuItem.Enabled")));
			this.m_viewToolbarMenuItem.Index = 1;
			this.m_viewToolbarMenuItem.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("m_viewToolbarMenuItem.Shortcut")));
			this.m_viewToolbarMenuItem.ShowShortcut = ((bool)(resources.GetObject("m_viewToolbarMenuItem.ShowShortcut")));
			this.m_viewToolbarMenuItem.Text = resources.GetString("m_viewToolbarMenuItem.Text");
			this.m_viewToolbarMenuItem.Visible = ((bool)(resources.GetObject("m_viewToolbarMenuItem.Visible")));
			this.m_viewToolbarMenuItem.Click += new System.EventHandler(this.m_viewToolbarMenuItem_Click);
			// 
			// m_viewSeparatorMenuItem
			// 
			this.m_viewSeparatorMenuItem.Enabled = ((bool)(resources.GetObject("m_viewSeparatorMenuItem.Enabled")));
			this.m_viewSeparatorMenuItem.Index = 2;
			this.m_viewSeparatorMenuItem.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("m_viewSeparatorMenuItem.Shortcut")));
			this.m_viewSeparatorMenuItem.ShowShortcut = ((bool)(resources.GetObject("m_viewSeparatorMenuItem.ShowShortcut")));
			this.m_viewSeparatorMenuItem.Text = resources.GetString("m_viewSeparatorMenuItem.Text");
			this.m_viewSeparatorMenuItem.Visible = ((bool)(resources.GetObject("m_viewSeparatorMenuItem.Visible")));
			// 
			// m_viewIOControlMenuItem
			// 
			this.m_viewIOControlMenuItem.Enabled = ((bool)(resources.GetObject("m_viewIOControlMenuItem.Enabled")));
			this.m_viewIOControlMenuItem.Index = 3;
			this.m_viewIOControlMenuItem.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("m_viewIOControlMenuItem.Shortcut")));
			this.m_viewIOControlMenuItem.ShowShortcut = ((bool)(resources.GetObject("m_viewIOControlMenuItem.ShowShortcut")));
			this.m_viewIOControlMenuItem.Text = resources.GetString("m_viewIOControlMenuItem.Text");
			this.m_viewIOControlMenuItem.Visible = ((bool)(resources.GetObject("m_viewIOControlMenuItem.Visible")));
			this.m_viewIOControlMenuItem.Click += new System.EventHandler(this.m_viewIOControlMenuItem_Click);
			// 
			// m_viewWelcomeWindowMenuItem
			// 
			this.m_viewWelcomeWindowMenuItem.Enabled = ((bool)(resources.GetObject("m_viewWelcomeWindowMenuItem.Enabled")));
			this.m_viewWelcomeWindowMenuItem.Index = 4;
			this.m_viewWelcomeWindowMenuItem.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("m_viewWelcomeWindowMenuItem.Shortcut")));
			this.m_viewWelcomeWindowMenuItem.ShowShortcut = ((bool)(resources.GetObject("m_viewWelcomeWindowMenuItem.ShowShortcut")));
			this.m_viewWelcomeWindowMenuItem.Text = resources.GetString("m_viewWelcomeWindowMenuItem.Text");
			this.m_viewWelcomeWindowMenuItem.Visible = ((bool)(resources.GetObject("m_viewWelcomeWindowMenuItem.Visible")));
			this.m_viewWelcomeWindowMenuItem.Click += new System.EventHandler(this.m_viewWelcomeWindowMenuItem_Click);
			// 
			// m_viewRefreshMenuItem
			// 
			this.m_viewRefreshMenuItem.Enabled = ((bool)(resources.GetObject("m_viewRefreshMenuItem.Enabled")));
			this.m_viewRefreshMenuItem.Index = 5;
			this.m_viewRefreshMenuItem.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("m_viewRefreshMenuItem.Shortcut")));
			this.m_viewRefreshMenuItem.ShowShortcut = ((bool)(resources.GetObject("m_viewRefreshMenuItem.ShowShortcut")));
			this.m_viewRefreshMenuItem.Text = resources.GetString("m_viewRefreshMenuItem.Text");
			this.m_viewRefreshMenuItem.Visible = ((bool)(resources.GetObject("m_viewRefreshMenuItem.Visible")));
			this.m_viewRefreshMenuItem.Click += new System.EventHandler(this.m_viewRefreshMenuItem_Click);
			// 
			// m_interfaceMenuItem
			// 
			this.m_interfaceMenuItem.Enabled = ((bool)(resources.GetObject("m_interfaceMenuItem.Enabled")));
			this.m_interfaceMenuItem.Index = 3;
			this.m_interfaceMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																								this.m_refreshAllMenuItem,
																								this.m_refreshItemMenuItem,
																								this.m_interfaceSeparatorMenuItem,
																								this.m_interfaceAddInstrumentMenuItem,
																								this.m_interfaceAddMenuItem,
																								this.m_interfaceSeparator2MenuItem,
																								this.m_interfaceModifyMenuItem,
																								this.m_interfaceRenameMenuItem,
																								this.menuItem2,
																								this.m_interfaceIgnoreMenuItem,
																								this.m_interfaceStopIgnoringMenuItem,
																								this.m_deleteMenuItem,
																								this.m_acceptChangesMenuItem,
																								this.m_interfaceSeparator3MenuItem,
																								this.m_instrumentAddVisaAliasMenuItem,
																								this.m_instrumentWebInterfaceMenuItem});
			this.m_interfaceMenuItem.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("m_interfaceMenuItem.Shortcut")));
			this.m_interfaceMenuItem.ShowShortcut = ((bool)(resources.GetObject("m_interfaceMenuItem.ShowShortcut")));
			this.m_interfaceMenuItem.Text = resources.GetString("m_interfaceMenuItem.Text");
			this.m_interfaceMenuItem.Visible = ((bool)(resources.GetObject("m_interfaceMenuItem.Visible")));
			this.m_interfaceMenuItem.Popup += new System.EventHandler(this.m_interfaceMenuItem_Popup);
			// 
			// m_refreshAllMenuItem
			// 
			this.m_refreshAllMenuItem.Enabled = ((bool)(resources.GetObject("m_refreshAllMenuItem.Enabled")));
			this.m_refreshAllMenuItem.Index = 0;
			this.m_refreshAllMenuItem.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("m_refreshAllMenuItem.Shortcut")));
			this.m_refreshAllMenuItem.ShowShortcut = ((bool)(resources.GetObject("m_refreshAllMenuItem.ShowShortcut")));
			this.m_refreshAllMenuItem.Text = resources.GetString("m_refreshAllMenuItem.Text");
			this.m_refreshAllMenuItem.Visible = ((bool)(resources.GetObject("m_refreshAllMenuItem.Visible")));
			this.m_refreshAllMenuItem.Click += new System.EventHandler(this.m_refreshAllMenuItem_Click);
			// 
			// m_refreshItemMenuItem
			// 
			this.m_refreshItemMenuItem.Enabled = ((bool)(resources.GetObject("m_refreshItemMenuItem.Enabled")));
			this.m_refreshItemMenuItem.Index = 1;
			this.m_refreshItemMenuItem.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("m_refreshItemMenuItem.Shortcut")));
			this.m_refreshItemMenuItem.ShowShortcut = ((bool)(resources.GetObject("m_refreshItemMenuItem.ShowShortcut")));
			this.m_refreshItemMenuItem.Text = resources.GetString("m_refreshItemMenuItem.Text");
			this.m_refreshItemMenuItem.Visible = ((bool)(resources.GetObject("m_refreshItemMenuItem.Visible")));
			this.m_refreshItemMenuItem.Click += new System.EventHandler(this.m_refreshItemMenuItem_Click);
			// 
			// m_interfaceSeparatorMenuItem
			// 
			this.m_interfaceSeparatorMenuItem.Enabled = ((bool)(resources.GetObject("m_interfaceSeparatorMenuItem.Enabled")));
			this.m_interfaceSeparatorMenuItem.Index = 2;
			this.m_interfaceSeparatorMenuItem.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("m_interfaceSeparatorMenuItem.Shortcut")));
			this.m_interfaceSeparatorMenuItem.ShowShortcut = ((bool)(resources.GetObject("m_interfaceSeparatorMenuItem.ShowShortcut")));
			this.m_interfaceSeparatorMenuItem.Text = resources.GetString("m_interfaceSeparatorMenuItem.Text");
			this.m_interfaceSeparatorMenuItem.Visible = ((bool)(resources.GetObject("m_interfaceSeparatorMenuItem.Visible")));
			// 
			// m_interfaceAddInstrumentMenuItem
			// 
			this.m_interfaceAddInstrumentMenuItem.Enabled = ((bool)(resources.GetObject("m_interfaceAddInstrumentMenuItem.Enabled")));
			this.m_interfaceAddInstrumentMenuItem.Index = 3;
			this.m_interfaceAddInstrumentMenuItem.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("m_interfaceAddInstrumentMenuItem.Shortcut")));
			this.m_interfaceAddInstrumentMenuItem.ShowShortcut = ((bool)(resources.GetObject("m_interfaceAddInstrumentMenuItem.ShowShortcut")));
			this.m_interfaceAddInstrumentMenuItem.Text = resources.GetString("m_interfaceAddInstrumentMenuItem.Text");
			this.m_interfaceAddInstrumentMenuItem.Visible = ((bool)(resources.GetObject("m_interfaceAddInstrumentMenuItem.Visible")));
			this.m_interfaceAddInstrumentMenuItem.Click += new System.EventHandler(this.m_interfaceAddInstrumentMenuItem_Click);
			// 
			// m_interfaceAddMenuItem
			// 
			this.m_interfaceAddMenuItem.Enabled = ((bool)(resources.GetObject("m_interfaceAddMenuItem.Enabled")));
			this.m_interfaceAddMenuItem.Index = 4;
			this.m_interfaceAddMenuItem.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("m_interfaceAddMenuItem.Shortcut")));
			this.m_interfaceAddMenuItem.ShowShortcut = ((bool)(resources.GetObject("m_interfaceAddMenuItem.ShowShortcut")));
			this.m_interfaceAddMenuItem.Text = resources.GetString("m_interfaceAddMenuItem.Text");
			this.m_interfaceAddMenuItem.Visible = ((bool)(resources.GetObject("m_interfaceAddMenuItem.Visible")));
			this.m_interfaceAddMenuItem.Click += new System.EventHandler(this.m_interfaceAddMenuItem_Click);
			// 
			// m_interfaceSeparator2MenuItem
			// 
			this.m_interfaceSeparator2MenuItem.Enabled = ((bool)(resources.GetObject("m_interfaceSeparator2MenuItem.Enabled")));
			this.m_interfaceSeparator2MenuItem.Index = 5;
			this.m_interfaceSeparator2MenuItem.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("m_interfaceSeparator2MenuItem.Shortcut")));
			this.m_interfaceSeparator2MenuItem.ShowShortcut = ((bool)(resources.GetObject("m_interfaceSeparator2MenuItem.ShowShortcut")));
			this.m_interfaceSeparator2MenuItem.Text = resources.GetString("m_interfaceSeparator2MenuItem.Text");
			this.m_interfaceSeparator2MenuItem.Visible = ((bool)(resources.GetObject("m_interfaceSeparator2MenuItem.Visible")));
			// 
			// m_interfaceModifyMenuItem
			// 
			this.m_interfaceModifyMenuItem.Enabled = ((bool)(resources.GetObject("m_interfaceModifyMenuItem.Enabled")));
			this.m_interfaceModifyMenuItem.Index = 6;
			this.m_interfaceModifyMenuItem.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("m_interfaceModifyMenuItem.Shortcut")));
			this.m_interfaceModifyMenuItem.ShowShortcut = ((bool)(resources.GetObject("m_interfaceModifyMenuItem.ShowShortcut")));
			this.m_interfaceModifyMenuItem.Text = resources.GetString("m_interfaceModifyMenuItem.Text");
			this.m_interfaceModifyMenuItem.Visible = ((bool)(resources.GetObject("m_interfaceModifyMenuItem.Visible")));
			this.m_interfaceModifyMenuItem.Click += new System.EventHandler(this.m_interfaceModifyMenuItem_Click);
			// 
			// m_interfaceRenameMenuItem
			// 
			this.m_interfaceRenameMenuItem.Enabled = ((bool)(resources.GetObject("m_interfaceRenameMenuItem.Enabled")));
			this.m_interfaceRenameMenuItem.Index = 7;
			this.m_interfaceRenameMenuItem.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("m_interfaceRenameMenuItem.Shortcut")));
			this.m_interfaceRenameMenuItem.ShowShortcut = ((bool)(resources.GetObject("m_interfaceRenameMenuItem.ShowShortcut")));
			this.m_interfaceRenameMenuItem.Text = resources.GetString("m_interfaceRenameMenuItem.Text");
			this.m_interfaceRenameMenuItem.Visible = ((bool)(resources.GetObject("m_interfaceRenameMenuItem.Visible")));
			this.m_interfaceRenameMenuItem.Click += new System.EventHandler(this.m_interfaceRenameMenuItem_Click);
			// 
			// menuItem2
			// 
			this.menuItem2.Enabled = ((bool)(resources.GetObject("menuItem2.Enabled")));
			this.menuItem2.Index = 8;
			this.menuItem2.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem2.Shortcut")));
			this.menuItem2.ShowShortcut = ((bool)(resources.GetObject("menuItem2.ShowShortcut")));
			this.menuItem2.Text = resources.GetString("menuItem2.Text");
			this.menuItem2.Visible = ((bool)(resources.GetObject("menuItem2.Visible")));
			// 
			// m_interfaceIgnoreMenuItem
			// 
			this.m_interfaceIgnoreMenuItem.Enabled = ((bool)(resources.GetObject("m_interfaceIgnoreMenuItem.Enabled")));
			this.m_interfaceIgnoreMenuItem.Index = 9;
			this.m_interfaceIgnoreMenuItem.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("m_interfaceIgnoreMenuItem.Shortcut")));
			this.m_interfaceIgnoreMenuItem.ShowShortcut = ((bool)(resources.GetObject("m_interfaceIgnoreMenuItem.ShowShortcut")));
			this.m_interfaceIgnoreMenuItem.Text = resources.GetString("m_interfaceIgnoreMenuItem.Text");
			this.m_interfaceIgnoreMenuItem.Visible = ((bool)(resources.GetObject("m_interfaceIgnoreMenuItem.Visible")));
			this.m_interfaceIgnoreMenuItem.Click += new System.EventHandler(this.m_interfaceIgnoreMenuItem_Click);
			// 
			// m_interfaceStopIgnoringMenuItem
			// 
			this.m_interfaceStopIgnoringMenuItem.Enabled = ((bool)(resources.GetObject("m_interfaceStopIgnoringMenuItem.Enabled")));
			this.m_interfaceStopIgnoringMenuItem.Index = 10;
			this.m_interfaceStopIgnoringMenuItem.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("m_interfaceStopIgnoringMenuItem.Shortcut")));
			this.m_interfaceStopIgnoringMenuItem.ShowShortcut = ((bool)(resources.GetObject("m_interfaceStopIgnoringMenuItem.ShowShortcut")));
			this.m_interfaceStopIgnoringMenuItem.Text = resources.GetString("m_interfaceStopIgnoringMenuItem.Text");
			this.m_interfaceStopIgnoringMenuItem.Visible = ((bool)(resources.GetObject("m_interfaceStopIgnoringMenuItem.Visible")));
			this.m_interfaceStopIgnoringMenuItem.Click += new System.EventHandler(this.m_interfaceStopIgnoringMenuItem_Click);
			// 
			// m_deleteMenuItem
			// 
			this.m_deleteMenuItem.Enabled = ((bool)(resources.GetObject("m_deleteMenuItem.Enabled")));
			this.m_deleteMenuItem.Index = 11;
			this.m_deleteMenuItem.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("m_deleteMenuItem.Shortcut")));
			this.m_deleteMenuItem.ShowShortcut = ((bool)(resources.GetObject("m_deleteMenuItem.ShowShortcut")));
			this.m_deleteMenuItem.Text = resources.GetString("m_deleteMenuItem.Text");
			this.m_deleteMenuItem.Visible = ((bool)(resources.GetObject("m_deleteMenuItem.Visible")));
			this.m_deleteMenuItem.Click += new System.EventHandler(this.m_deleteMenuItem_Click);
			// 
			// m_acceptChangesMenuItem
			// 
			this.m_acceptChangesMenuItem.Enabled = ((bool)(resources.GetObject("m_acceptChangesMenuItem.Enabled")));
			this.m_acceptChangesMenuItem.Index = 12;
			this.m_acceptChangesMenuItem.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("m_acceptChangesMenuItem.Shortcut")));
			this.m_acceptChangesMenuItem.ShowShortcut = ((bool)(resources.GetObject("m_acceptChangesMenuItem.ShowShortcut")));
			this.m_acceptChangesMenuItem.Text = resources.GetString("m_acceptChangesMenuItem.Text");
			this.m_acceptChangesMenuItem.Visible = ((bool)(resources.GetObject("m_acceptChangesMenuItem.Visible")));
			this.m_acceptChangesMenuItem.Click += new System.EventHandler(this.m_acceptChangesMenuItem_Click);
			// 
			// m_interfaceSeparator3MenuItem
			// 
			this.m_interfaceSeparator3MenuItem.Enabled = ((bool)(resources.GetObject("m_interfaceSeparator3MenuItem.Enabled")));
			this.m_interfaceSeparator3MenuItem.Index = 13;
			this.m_interfaceSeparator3MenuItem.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("m_interfaceSeparator3MenuItem.Shortcut")));
			this.m_interfaceSeparator3MenuItem.ShowShortcut = ((bool)(resources.GetObject("m_interfaceSeparator3MenuItem.ShowShortcut")));
			this.m_interfaceSeparator3MenuItem.Text = resources.GetString("m_interfaceSeparator3MenuItem.Text");
			this.m_interfaceSeparator3MenuItem.Visible = ((bool)(resources.GetObject("m_interfaceSeparator3MenuItem.Visible")));
			// 
			// m_instrumentAddVisaAliasMenuItem
			// 
			this.m_instrumentAddVisaAliasMenuItem.Enabled = ((bool)(resources.GetObject("m_instrumentAddVisaAliasMenuItem.Enabled")));
			this.m_instrumentAddVisaAliasMenuItem.Index = 14;
			this.m_instrumentAddVisaAliasMenuItem.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("m_instrumentAddVisaAliasMenuItem.Shortcut")));
			this.m_instrumentAddVisaAliasMenuItem.ShowShortcut = ((bool)(resources.GetObject("m_instrumentAddVisaAliasMenuItem.ShowShortcut")));
			this.m_instrumentAddVisaAliasMenuItem.Text = resources.GetString("m_instrumentAddVisaAliasMenuItem.Text");
			this.m_instrumentAddVisaAliasMenuItem.Visible = ((bool)(resources.GetObject("m_instrumentAddVisaAliasMenuItem.Visible")));
			this.m_instrumentAddVisaAliasMenuItem.Click += new System.EventHandler(this.m_instrumentAddVisaAliasMenuItem_Click);
			// 
			// m_instrumentWebInterfaceMenuItem
			// 
			this.m_instrumentWebInterfaceMenuItem.Enabled = ((bool)(resources.GetObject("m_instrumentWebInterfaceMenuItem.Enabled")));
			this.m_instrumentWebInterfaceMenuItem.Index = 15;
			this.m_instrumentWebInterfaceMenuItem.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("m_instrumentWebInterfaceMenuItem.Shortcut")));
			this.m_instrumentWebInterfaceMenuItem.ShowShortcut = ((bool)(resources.GetObject("m_instrumentWebInterfaceMenuItem.ShowShortcut")));
			this.m_instrumentWebInterfaceMenuItem.Text = resources.GetString("m_instrumentWebInterfaceMenuItem.Text");
			this.m_instrumentWebInterfaceMenuItem.Visible = ((bool)(resources.GetObject("m_instrumentWebInterfaceMenuItem.Visible")));
			this.m_instrumentWebInterfaceMenuItem.Click += new System.EventHandler(this.m_instrumentWebInterfaceMenuItem_Click);
			// 
			// m_toolsMenuItem
			// 
			this.m_toolsMenuItem.Enabled = ((bool)(resources.GetObject("m_toolsMenuItem.Enabled")));
			this.m_toolsMenuItem.Index = 4;
			this.m_toolsMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																							 this.m_toolsViewEventViewerMenuItem,
																							 this.m_toolsInteractiveIoMenuItem,
																							 this.m_toolsRemoteIoServerMenuItem,
																							 this.m_toolsViFind32MenuItem,
																							 this.m_toolsVisaAssistantMenuItem,
																							 this.m_toolsVxiResourceManagerMenuItem,
																							 this.m_toolsSeparatorMenuItem,
																							 this.m_toolsOptionsMenuItem});
			this.m_toolsMenuItem.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("m_toolsMenuItem.Shortcut")));
			this.m_toolsMenuItem.ShowShortcut = ((bool)(resources.GetObject("m_toolsMenuItem.ShowShortcut")));
			this.m_toolsMenuItem.Text = resources.GetString("m_toolsMenuItem.Text");
			this.m_toolsMenuItem.Visible = ((bool)(resources.GetObject("m_toolsMenuItem.Visible")));
			this.m_toolsMenuItem.Popup += new System.EventHandler(this.m_toolsMenuItem_Popup);
			// 
			// m_toolsViewEventViewerMenuItem
			// 
			this.m_toolsViewEventViewerMenuItem.Enabled = ((bool)(resources.GetObject("m_toolsViewEventViewerMenuItem.Enabled")));
			this.m_toolsViewEventViewerMenuItem.Index = 0;
			this.m_toolsViewEventViewerMenuItem.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("m_toolsViewEventViewerMenuItem.Shortcut")));
			this.m_toolsViewEventViewerMenuItem.ShowShortcut = ((bool)(resources.GetObject("m_toolsViewEventViewerMenuItem.ShowShortcut")));
			this.m_toolsViewEventViewerMenuItem.Text = resources.GetString("m_toolsViewEventViewerMenuItem.Text");
			this.m_toolsViewEventViewerMenuItem.Visible = ((bool)(resources.GetObject("m_toolsViewEventViewerMenuItem.Visible")));
			this.m_toolsViewEventViewerMenuItem.Click += new System.EventHandler(this.m_toolsViewEventViewerMenuItem_Click);
			// 
			// m_toolsInteractiveIoMenuItem
			// 
			this.m_toolsInteractiveIoMenuItem.Enabled = ((bool)(resources.GetObject("m_toolsInteractiveIoMenuItem.Enabled")));
			this.m_toolsInteractiveIoMenuItem.Index = 1;
			this.m_toolsInteractiveIoMenuItem.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("m_toolsInteractiveIoMenuItem.Shortcut")));
			this.m_toolsInteractiveIoMenuItem.ShowShortcut = ((bool)(resources.GetObject("m_toolsInteractiveIoMenuItem.ShowShortcut")));
			this.m_toolsInteractiveIoMenuItem.Text = resources.GetString("m_toolsInteractiveIoMenuItem.Text");
			this.m_toolsInteractiveIoMenuItem.Visible = ((bool)(resources.GetObject("m_toolsInteractiveIoMenuItem.Visible")));
			this.m_toolsInteractiveIoMenuItem.Click += new System.EventHandler(this.m_toolsInteractiveIoMenuItem_Click);
			// 
			// m_toolsRemoteIoServerMenuItem
			// 
			this.m_toolsRemoteIoServerMenuItem.Enabled = ((bool)(resources.GetObject("m_toolsRemoteIoServerMenuItem.Enabled")));
			this.m_toolsRemoteIoServerMenuItem.Index = 2;
			this.m_toolsRemoteIoServerMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																										   this.m_toolsRemoteIoServerConfigureMenuItem,
																										   this.m_toolsRemoteIoServerStartMenuItem,
																										   this.m_toolsRemoteIoServerStopMenuItem});
			this.m_toolsRemoteIoServerMenuItem.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("m_toolsRemoteIoServerMenuItem.Shortcut")));
			this.m_toolsRemoteIoServerMenuItem.ShowShortcut = ((bool)(resources.GetObject("m_toolsRemoteIoServerMenuItem.ShowShortcut")));
			this.m_toolsRemoteIoServerMenuItem.Text = resources.GetString("m_toolsRemoteIoServerMenuItem.Text");
			this.m_toolsRemoteIoServerMenuItem.Visible = ((bool)(resources.GetObject("m_toolsRemoteIoServerMenuItem.Visible")));
			this.m_toolsRemoteIoServerMenuItem.Popup += new System.EventHandler(this.m_toolsRemoteIoServerMenuItem_Popup);
			this.m_toolsRemoteIoServerMenuItem.Click += new System.EventHandler(this.m_toolsRemoteIoServerConfigureMenuItem_Click);
			// 
			// m_toolsRemoteIoServerConfigureMenuItem
			// 
			this.m_toolsRemoteIoServerConfigureMenuItem.Enabled = ((bool)(resources.GetObject("m_toolsRemoteIoServerConfigureMenuItem.Enabled")));
			this.m_toolsRemoteIoServerConfigureMenuItem.Index = 0;
			this.m_toolsRemoteIoServerConfigureMenuItem.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("m_toolsRemoteIoServerConfigureMenuItem.Shortcut")));
			this.m_toolsRemoteIoServerConfigureMenuItem.ShowShortcut = ((bool)(resources.GetObject("m_toolsRemoteIoServerConfigureMenuItem.ShowShortcut")));
			this.m_toolsRemoteIoServerConfigureMenuItem.Text = resources.GetString("m_toolsRemoteIoServerConfigureMenuItem.Text");
			this.m_toolsRemoteIoServerConfigureMenuItem.Visible = ((bool)(resources.GetObject("m_toolsRemoteIoServerConfigureMenuItem.Visible")));
			this.m_toolsRemoteIoServerConfigureMenuItem.Click += new System.EventHandler(this.m_toolsRemoteIoServerConfigureMenuItem_Click);
			// 
			// m_toolsRemoteIoServerStartMenuItem
			// 
			this.m_toolsRemoteIoServerStartMenuItem.Enabled = ((bool)(resources.GetObject("m_toolsRemoteIoServerStartMenuItem.Enabled")));
			this.m_toolsRemoteIoServerStartMenuItem.Index = 1;
			this.m_toolsRemoteIoServerStartMenuItem.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("m_toolsRemoteIoServerStartMenuItem.Shortcut")));
			this.m_toolsRemoteIoServerStartMenuItem.ShowShortcut = ((bool)(resources.GetObject("m_toolsRemoteIoServerStartMenuItem.ShowShortcut")));
			this.m_toolsRemoteIoServerStartMenuItem.Text = resources.GetString("m_toolsRemoteIoServerStartMenuItem.Text");
			this.m_toolsRemoteIoServerStartMenuItem.Visible = ((bool)(resources.GetObject("m_toolsRemoteIoServerStartMenuItem.Visible")));
			this.m_toolsRemoteIoServerStartMenuItem.Click += new System.EventHandler(this.m_toolsRemoteIoServerStartMenuItem_Click);
			// 
			// m_toolsRemoteIoServerStopMenuItem
			// 
			this.m_toolsRemoteIoServerStopMenuItem.Enabled = ((bool)(resources.GetObject("m_toolsRemoteIoServerStopMenuItem.Enabled")));
			this.m_toolsRemoteIoServerStopMenuItem.Index = 2;
			this.m_toolsRemoteIoServerStopMenuItem.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("m_toolsRemoteIoServerStopMenuItem.Shortcut")));
			this.m_toolsRemoteIoServerStopMenuItem.ShowShortcut = ((bool)(resources.GetObject("m_toolsRemoteIoServerStopMenuItem.ShowShortcut")));
			this.m_toolsRemoteIoServerStopMenuItem.Text = resources.GetString("m_toolsRemoteIoServerStopMenuItem.Text");
			this.m_toolsRemoteIoServerStopMenuItem.Visible = ((bool)(resources.GetObject("m_toolsRemoteIoServerStopMenuItem.Visible")));
			this.m_toolsRemoteIoServerStopMenuItem.Click += new System.EventHandler(this.m_toolsRemoteIoServerStopMenuItem_Click);
			// 
			// m_toolsViFind32MenuItem
			// 
			this.m_toolsViFind32MenuItem.Enabled = ((bool)(resources.GetObject("m_toolsViFind32MenuItem.Enabled")));
			this.m_toolsViFind32MenuItem.Index = 3;
			this.m_toolsViFind32MenuItem.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("m_toolsViFind32MenuItem.Shortcut")));
			this.m_toolsViFind32MenuItem.ShowShortcut = ((bool)(resources.GetObject("m_toolsViFind32MenuItem.ShowShortcut")));
			this.m_toolsViFind32MenuItem.Text = resources.GetString("m_toolsViFind32MenuItem.Text");
			this.m_toolsViFind32MenuItem.Visible = ((bool)(resources.GetObject("m_toolsViFind32MenuItem.Visible")));
			this.m_toolsViFind32MenuItem.Click += new System.EventHandler(this.m_toolsViFind32MenuItem_Click);
			// 
			// m_toolsVisaAssistantMenuItem
			// 
			this.m_toolsVisaAssistantMenuItem.Enabled = ((bool)(resources.GetObject("m_toolsVisaAssistantMenuItem.Enabled")));
			this.m_toolsVisaAssistantMenuItem.Index = 4;
			this.m_toolsVisaAssistantMenuItem.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("m_toolsVisaAssistantMenuItem.Shortcut")));
			this.m_toolsVisaAssistantMenuItem.ShowShortcut = ((bool)(resources.GetObject("m_toolsVisaAssistantMenuItem.ShowShortcut")));
			this.m_toolsVisaAssistantMenuItem.Text = resources.GetString("m_toolsVisaAssistantMenuItem.Text");
			this.m_toolsVisaAssistantMenuItem.Visible = ((bool)(resources.GetObject("m_toolsVisaAssistantMenuItem.Visible")));
			this.m_toolsVisaAssistantMenuItem.Click += new System.EventHandler(this.m_toolsVisaAssistantMenuItem_Click);
			// 
			// m_toolsVxiResourceManagerMenuItem
			// 
			this.m_toolsVxiResourceManagerMenuItem.Enabled = ((bool)(resources.GetObject("m_toolsVxiResourceManagerMenuItem.Enabled")));
			this.m_toolsVxiResourceManagerMenuItem.Index = 5;
			this.m_toolsVxiResourceManagerMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																											   this.m_toolsEditVxiResourceManagerMenuItem,
																											   this.m_toolsHideVxiResourceManagerMenuItem,
																											   this.m_toolsRefreshVxiResourceManagerMenuItem});
			this.m_toolsVxiResourceManagerMenuItem.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("m_toolsVxiResourceManagerMenuItem.Shortcut")));
			this.m_toolsVxiResourceManagerMenuItem.ShowShortcut = ((bool)(resources.GetObject("m_toolsVxiResourceManagerMenuItem.ShowShortcut")));
			this.m_toolsVxiResourceManagerMenuItem.Text = resources.GetString("m_toolsVxiResourceManagerMenuItem.Text");
			this.m_toolsVxiResourceManagerMenuItem.Visible = ((bool)(resources.GetObject("m_toolsVxiResourceManagerMenuItem.Visible")));
			this.m_toolsVxiResourceManagerMenuItem.Popup += new System.EventHandler(this.m_toolsVxiResourceManagerMenuItem_Popup);
			// 
			// m_toolsEditVxiResourceManagerMenuItem
			// 
			this.m_toolsEditVxiResourceManagerMenuItem.Enabled = ((bool)(resources.GetObject("m_toolsEditVxiResourceManagerMenuItem.Enabled")));
			this.m_toolsEditVxiResourceManagerMenuItem.Index = 0;
			this.m_toolsEditVxiResourceManagerMenuItem.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("m_toolsEditVxiResourceManagerMenuItem.Shortcut")));
			this.m_toolsEditVxiResourceManagerMenuItem.ShowShortcut = ((bool)(resources.GetObject("m_toolsEditVxiResourceManagerMenuItem.ShowShortcut")));
			this.m_toolsEditVxiResourceManagerMenuItem.Text = resources.GetString("m_toolsEditVxiResourceManagerMenuItem.Text");
			this.m_toolsEditVxiResourceManagerMenuItem.Visible = ((bool)(resources.GetObject("m_toolsEditVxiResourceManagerMenuItem.Visible")));
			this.m_toolsEditVxiResourceManagerMenuItem.Click += new System.EventHandler(this.m_toolsEditVxiResourceManagerMenuItem_Click);
			// 
			// m_toolsHideVxiResourceManagerMenuItem
			// 
			this.m_toolsHideVxiResourceManagerMenuItem.Enabled = ((bool)(resources.GetObject("m_toolsHideVxiResourceManagerMenuItem.Enabled")));
			this.m_toolsHideVxiResourceManagerMenuItem.Index = 1;
			this.m_toolsHideVxiResourceManagerMenuItem.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("m_toolsHideVxiResourceManagerMenuItem.Shortcut")));
			this.m_toolsHideVxiResourceManagerMenuItem.ShowShortcut = ((bool)(resources.GetObject("m_toolsHideVxiResourceManagerMenuItem.ShowShortcut")));
			this.m_toolsHideVxiResourceManagerMenuItem.Text = resources.GetString("m_toolsHideVxiResourceManagerMenuItem.Text");
			this.m_toolsHideVxiResourceManagerMenuItem.Visible = ((bool)(resources.GetObject("m_toolsHideVxiResourceManagerMenuItem.Visible")));
			this.m_toolsHideVxiResourceManagerMenuItem.Click += new System.EventHandler(this.m_toolsHideVxiResourceManagerMenuItem_Click);
			// 
			// m_toolsRefreshVxiResourceManagerMenuItem
			// 
			this.m_toolsRefreshVxiResourceManagerMenuItem.Enabled = ((bool)(resources.GetObject("m_toolsRefreshVxiResourceManagerMenuItem.Enabled")));
			this.m_toolsRefreshVxiResourceManagerMenuItem.Index = 2;
			this.m_toolsRefreshVxiResourceManagerMenuItem.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("m_toolsRefreshVxiResourceManagerMenuItem.Shortcut")));
			this.m_toolsRefreshVxiResourceManagerMenuItem.ShowShortcut = ((bool)(resources.GetObject("m_toolsRefreshVxiResourceManagerMenuItem.ShowShortcut")));
			this.m_toolsRefreshVxiResourceManagerMenuItem.Text = resources.GetString("m_toolsRefreshVxiResourceManagerMenuItem.Text");
			this.m_toolsRefreshVxiResourceManagerMenuItem.Visible = ((bool)(resources.GetObject("m_toolsRefreshVxiResourceManagerMenuItem.Visible")));
			this.m_toolsRefreshVxiResourceManagerMenuItem.Click += new System.EventHandler(this.m_toolsRefreshVxiResourceManagerMenuItem_Click);
			// 
			// m_toolsSeparatorMenuItem
			// 
			this.m_toolsSeparatorMenuItem.Enabled = ((bool)(resources.GetObject("m_toolsSeparatorMenuItem.Enabled")));
			this.m_toolsSeparatorMenuItem.Index = 6;
			this.m_toolsSeparatorMenuItem.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("m_toolsSeparatorMenuItem.Shortcut")));
			this.m_toolsSeparatorMenuItem.ShowShortcut = ((bool)(resources.GetObject("m_toolsSeparatorMenuItem.ShowShortcut")));
			this.m_toolsSeparatorMenuItem.Text = resources.GetString("m_toolsSeparatorMenuItem.Text");
			this.m_toolsSeparatorMenuItem.Visible = ((bool)(resources.GetObject("m_toolsSeparatorMenuItem.Visible")));
			// 
			// m_toolsOptionsMenuItem
			// 
			this.m_toolsOptionsMenuItem.Enabled = ((bool)(resources.GetObject("m_toolsOptionsMenuItem.Enabled")));
			this.m_toolsOptionsMenuItem.Index = 7;
			this.m_toolsOptionsMenuItem.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("m_toolsOptionsMenuItem.Shortcut")));
			this.m_toolsOptionsMenuItem.ShowShortcut = ((bool)(resources.GetObject("m_toolsOptionsMenuItem.ShowShortcut")));
			this.m_toolsOptionsMenuItem.Text = resources.GetString("m_toolsOptionsMenuItem.Text");
			this.m_toolsOptionsMenuItem.Visible = ((bool)(resources.GetObject("m_toolsOptionsMenuItem.Visible")));
			this.m_toolsOptionsMenuItem.Click += new System.EventHandler(this.m_toolsOptionsMenuItem_Click);
			// 
			// m_helpMenuItem
			// 
			this.m_helpMenuItem.Enabled = ((bool)(resources.GetObject("m_helpMenuItem.Enabled")));
			this.m_helpMenuItem.Index = 5;
			this.m_helpMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						   this.m_helpManualsMenuItem,
																						   this.m_helpHelpTopicsMenuItem,
																						   this.m_helpInstallInformationMenuItem,
																						   this.m_programmingSamplesMenuItem,
																						   this.m_helpSeparator3MenuItem,
																						   this.m_helpAgilentWebMenuItem,
																						   this.menuItem3,
																						   this.m_helpAboutMenuItem});
			this.m_helpMenuItem.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("m_helpMenuItem.Shortcut")));
			this.m_helpMenuItem.ShowShortcut = ((bool)(resources.GetObject("m_helpMenuItem.ShowShortcut")));
			this.m_helpMenuItem.Text = resources.GetString("m_helpMenuItem.Text");
			this.m_helpMenuItem.Visible = ((bool)(resources.GetObject("m_helpMenuItem.Visible")));
			this.m_helpMenuItem.Popup += new System.EventHandler(this.m_helpMenuItem_Popup);
			// 
			// m_helpManualsMenuItem
			// 
			this.m_helpManualsMenuItem.Enabled = ((bool)(resources.GetObject("m_helpManualsMenuItem.Enabled")));
			this.m_helpManualsMenuItem.Index = 0;
			this.m_helpManualsMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																								   this.m_helpManualsConnectivityGuideMenuItem,
																								   this.m_helpManualsIntfManualsMenuItem,
																								   this.m_helpManualsGettingStartedMenuItem,
																								   this.m_helpManualsSICLGuideMenuItem,
																								   this.m_helpManualsVISAGuideMenuItem,
																								   this.m_helpManualsSeparator1MenuItem,
																								   this.m_helpManualsAgt488HelpMenuItem,
																								   this.m_helpManualsSuiteHelpMenuItem,
																								   this.m_helpManualsSICLHelpMenuItem,
																								   this.m_helpManualsVISAHelpMenuItem,
																								   this.m_helpManualsVISACOMHelpMenuItem,
																								   this.m_helpManualsSeparator2MenuItem,
																								   this.m_helpManualsIOLibReadMeMenuItem});
			this.m_helpManualsMenuItem.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("m_helpManualsMenuItem.Shortcut")));
			this.m_helpManualsMenuItem.ShowShortcut = ((bool)(resources.GetObject("m_helpManualsMenuItem.ShowShortcut")));
			this.m_helpManualsMenuItem.Text = resources.GetString("m_helpManualsMenuItem.Text");
			this.m_helpManualsMenuItem.Visible = ((bool)(resources.GetObject("m_helpManualsMenuItem.Visible")));
			this.m_helpManualsMenuItem.Popup += new System.EventHandler(this.m_helpManualsMenuItem_Popup);
			// 
			// m_helpManualsConnectivityGuideMenuItem
			// 
			this.m_helpManualsConnectivityGuideMenuItem.Enabled = ((bool)(resources.GetObject("m_helpManualsConnectivityGuideMenuItem.Enabled")));
			this.m_helpManualsConnectivityGuideMenuItem.Index = 0;
			this.m_helpManualsConnectivityGuideMenuItem.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("m_helpManualsConnectivityGuideMenuItem.Shortcut")));
			this.m_helpManualsConnectivityGuideMenuItem.ShowShortcut = ((bool)(resources.GetObject("m_helpManualsConnectivityGuideMenuItem.ShowShortcut")));
			this.m_helpManualsConnectivityGuideMenuItem.Text = resources.GetString("m_helpManualsConnectivityGuideMenuItem.Text");
			this.m_helpManualsConnectivityGuideMenuItem.Visible = ((bool)(resources.GetObject("m_helpManualsConnectivityGuideMenuItem.Visible")));
			this.m_helpManualsConnectivityGuideMenuItem.Click += new System.EventHandler(this.m_helpManualsConnectivityGuideMenuItem_Click);
			// 
			// m_helpManualsIntfManualsMenuItem
			// 
			this.m_helpManualsIntfManualsMenuItem.Enabled = ((bool)(resources.GetObject("m_helpManualsIntfManualsMenuItem.Enabled")));
			this.m_helpManualsIntfManualsMenuItem.Index = 1;
			this.m_helpManualsIntfManualsMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																											 this.m_helpManuals82350GuideMenuItem,
																											 this.m_helpManuals82357GuideMenuItem,
																											 this.m_helpManualsE5805GuideMenuItem,
																											 this.m_helpManualsE5810GuideMenuItem,
																											 this.m_helpManualsE5813GuideMenuItem});
			this.m_helpManualsIntfManualsMenuItem.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("m_helpManualsIntfManualsMenuItem.Shortcut")));
			this.m_helpManualsIntfManualsMenuItem.ShowShortcut = ((bool)(resources.GetObject("m_helpManualsIntfManualsMenuItem.ShowShortcut")));
			this.m_helpManualsIntfManualsMenuItem.Text = resources.GetString("m_helpManualsIntfManualsMenuItem.Text");
			this.m_helpManualsIntfManualsMenuItem.Visible = ((bool)(resources.GetObject("m_helpManualsIntfManualsMenuItem.Visible")));
			// 
			// m_helpManuals82350GuideMenuItem
			// 
			this.m_helpManuals82350GuideMenuItem.Enabled = ((bool)(resources.GetObject("m_helpManuals82350GuideMenuItem.Enabled")));
			this.m_helpManuals82350GuideMenuItem.Index = 0;
			this.m_helpManuals82350GuideMenuItem.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("m_helpManuals82350GuideMenuItem.Shortcut")));
			this.m_helpManuals82350GuideMenuItem.ShowShortcut = ((bool)(resources.GetObject("m_helpManuals82350GuideMenuItem.ShowShortcut")));
			this.m_helpManuals82350GuideMenuItem.Text = resources.GetString("m_helpManuals82350GuideMenuItem.Text");
			this.m_helpManuals82350GuideMenuItem.Visible = ((bool)(resources.GetObject("m_helpManuals82350GuideMenuItem.Visible")));
			this.m_helpManuals82350GuideMenuItem.Click += new System.EventHandler(this.m_helpManuals82350GuideMenuItem_Click);
			// 
			// m_helpManuals82357GuideMenuItem
			// 
			this.m_helpManuals82357GuideMenuItem.Enabled = ((bool)(resources.GetObject("m_helpManuals82357GuideMenuItem.Enabled")));
			this.m_helpManuals82357GuideMenuItem.Index = 1;
			this.m_helpManuals82357GuideMenuItem.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("m_helpManuals82357GuideMenuItem.Shortcut")));
			this.m_helpManuals82357GuideMenuItem.ShowShortcut = ((bool)(resources.GetObject("m_helpManuals82357GuideMenuItem.ShowShortcut")));
			this.m_helpManuals82357GuideMenuItem.Text = resources.GetString("m_helpManuals82357GuideMenuItem.Text");
			this.m_helpManuals82357GuideMenuItem.Visible = ((bool)(resources.GetObject("m_helpManuals82357GuideMenuItem.Visible")));
			this.m_helpManuals82357GuideMenuItem.Click += new System.EventHandler(this.m_helpManuals82357GuideMenuItem_Click);
			// 
			// m_helpManualsE5805GuideMenuItem
			// 
			this.m_helpManualsE5805GuideMenuItem.Enabled = ((bool)(resources.GetObject("m_helpManualsE5805GuideMenuItem.Enabled")));
			this.m_helpManualsE5805GuideMenuItem.Index = 2;
			this.m_helpManualsE5805GuideMenuItem.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("m_helpManualsE5805GuideMenuItem.Shortcut")));
			this.m_helpManualsE5805GuideMenuItem.ShowShortcut = ((bool)(resources.GetObject("m_helpManualsE5805GuideMenuItem.ShowShortcut")));
			this.m_helpManualsE5805GuideMenuItem.Text = resources.GetString("m_helpManualsE5805GuideMenuItem.Text");
			this.m_helpManualsE5805GuideMenuItem.Visible = ((bool)(resources.GetObject("m_helpManualsE5805GuideMenuItem.Visible")));
			this.m_helpManualsE5805GuideMenuItem.Click += new System.EventHandler(this.m_helpManualsE5805GuideMenuItem_Click);
			// 
			// m_helpManualsE5810GuideMenuItem
			// 
			this.m_helpManualsE5810GuideMenuItem.Enabled = ((bool)(resources.GetObject("m_helpManualsE5810GuideMenuItem.Enabled")));
			this.m_helpManualsE5810GuideMenuItem.Index = 3;
			this.m_helpManualsE5810GuideMenuItem.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("m_helpManualsE5810GuideMenuItem.Shortcut")));
			this.m_helpManualsE5810GuideMenuItem.ShowShortcut = ((bool)(resources.GetObject("m_helpManualsE5810GuideMenuItem.ShowShortcut")));
			this.m_helpManualsE5810GuideMenuItem.Text = resources.GetString("m_helpManualsE5810GuideMenuItem.Text");
			this.m_helpManualsE5810GuideMenuItem.Visible = ((bool)(resources.GetObject("m_helpManualsE5810GuideMenuItem.Visible")));
			this.m_helpManualsE5810GuideMenuItem.Click += new System.EventHandler(this.m_helpManualsE5810GuideMenuItem_Click);
			// 
			// m_helpManualsE5813GuideMenuItem
			// 
			this.m_helpManualsE5813GuideMenuItem.Enabled = ((bool)(resources.GetObject("m_helpManualsE5813GuideMenuItem.Enabled")));
			this.m_helpManualsE5813GuideMenuItem.Index = 4;
			this.m_helpManualsE5813GuideMenuItem.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("m_helpManualsE5813GuideMenuItem.Shortcut")));
			this.m_helpManualsE5813GuideMenuItem.ShowShortcut = ((bool)(resources.GetObject("m_helpManualsE5813GuideMenuItem.ShowShortcut")));
			this.m_helpManualsE5813GuideMenuItem.Text = resources.GetString("m_helpManualsE5813GuideMenuItem.Text");
			this.m_helpManualsE5813GuideMenuItem.Visible = ((bool)(resources.GetObject("m_helpManualsE5813GuideMenuItem.Visible")));
			this.m_helpManualsE5813GuideMenuItem.Click += new System.EventHandler(this.m_helpManualsE5813GuideMenuItem_Click);
			// 
			// m_helpManualsGettingStartedMenuItem
			// 
			this.m_helpManualsGettingStartedMenuItem.Enabled = ((bool)(resources.GetObject("m_helpManualsGettingStartedMenuItem.Enabled")));
			this.m_helpManualsGettingStartedMenuItem.Index = 2;
			this.m_helpManualsGettingStartedMenuItem.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("m_helpManualsGettingStartedMenuItem.Shortcut")));
			this.m_helpManualsGettingStartedMenuItem.ShowShortcut = ((bool)(resources.GetObject("m_helpManualsGettingStartedMenuItem.ShowShortcut")));
			this.m_helpManualsGettingStartedMenuItem.Text = resources.GetString("m_helpManualsGettingStartedMenuItem.Text");
			this.m_helpManualsGettingStartedMenuItem.Visible = ((bool)(resources.GetObject("m_helpManualsGettingStartedMenuItem.Visible")));
			this.m_helpManualsGettingStartedMenuItem.Click += new System.EventHandler(this.m_helpManualsGettingStartedMenuItem_Click);
			// 
			// m_helpManualsSICLGuideMenuItem
			// 
			this.m_helpManualsSICLGuideMenuItem.Enabled = ((bool)(resources.GetObject("m_helpManualsSICLGuideMenuItem.Enabled")));
			this.m_helpManualsSICLGuideMenuItem.Index = 3;
			this.m_helpManualsSICLGuideMenuItem.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("m_helpManualsSICLGuideMenuItem.Shortcut")));
			this.m_helpManualsSICLGuideMenuItem.ShowShortcut = ((bool)(resources.GetObject("m_helpManualsSICLGuideMenuItem.ShowShortcut")));
			this.m_helpManualsSICLGuideMenuItem.Text = resources.GetString("m_helpManualsSICLGuideMenuItem.Text");
			this.m_helpManualsSICLGuideMenuItem.Visible = ((bool)(resources.GetObject("m_helpManualsSICLGuideMenuItem.Visible")));
			this.m_helpManualsSICLGuideMenuItem.Click += new System.EventHandler(this.m_helpManualsSICLGuideMenuItem_Click);
			// 
			// m_helpManualsVISAGuideMenuItem
			// 
			this.m_helpManualsVISAGuideMenuItem.Enabled = ((bool)(resources.GetObject("m_helpManualsVISAGuideMenuItem.Enabled")));
			this.m_helpManualsVISAGuideMenuItem.Index = 4;
			this.m_helpManualsVISAGuideMenuItem.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("m_helpManualsVISAGuideMenuItem.Shortcut")));
			this.m_helpManualsVISAGuideMenuItem.ShowShortcut = ((bool)(resources.GetObject("m_helpManualsVISAGuideMenuItem.ShowShortcut")));
			this.m_helpManualsVISAGuideMenuItem.Text = resources.GetString("m_helpManualsVISAGuideMenuItem.Text");
			this.m_helpManualsVISAGuideMenuItem.Visible = ((bool)(resources.GetObject("m_helpManualsVISAGuideMenuItem.Visible")));
			this.m_helpManualsVISAGuideMenuItem.Click += new System.EventHandler(this.m_helpManualsVISAGuideMenuItem_Click);
			// 
			// m_helpManualsSeparator1MenuItem
			// 
			this.m_helpManualsSeparator1MenuItem.Enabled = ((bool)(resources.GetObject("m_helpManualsSeparator1MenuItem.Enabled")));
			this.m_helpManualsSeparator1MenuItem.Index = 5;
			this.m_helpManualsSeparator1MenuItem.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("m_helpManualsSeparator1MenuItem.Shortcut")));
			this.m_helpManualsSeparator1MenuItem.ShowShortcut = ((bool)(resources.GetObject("m_helpManualsSeparator1MenuItem.ShowShortcut")));
			this.m_helpManualsSeparator1MenuItem.Text = resources.GetString("m_helpManualsSeparator1MenuItem.Text");
			this.m_helpManualsSeparator1MenuItem.Visible = ((bool)(resources.GetObject("m_helpManualsSeparator1MenuItem.Visible")));
			// 
			// m_helpManualsAgt488HelpMenuItem
			// 
			this.m_helpManualsAgt488HelpMenuItem.Enabled = ((bool)(resources.GetObject("m_helpManualsAgt488HelpMenuItem.Enabled")));
			this.m_helpManualsAgt488HelpMenuItem.Index = 6;
			this.m_helpManualsAgt488HelpMenuItem.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("m_helpManualsAgt488HelpMenuItem.Shortcut")));
			this.m_helpManualsAgt488HelpMenuItem.ShowShortcut = ((bool)(resources.GetObject("m_helpManualsAgt488HelpMenuItem.ShowShortcut")));
			this.m_helpManualsAgt488HelpMenuItem.Text = resources.GetString("m_helpManualsAgt488HelpMenuItem.Text");
			this.m_helpManualsAgt488HelpMenuItem.Visible = ((bool)(resources.GetObject("m_helpManualsAgt488HelpMenuItem.Visible")));
			this.m_helpManualsAgt488HelpMenuItem.Click += new System.EventHandler(this.m_helpManualsAgt488HelpMenuItem_Click);
			// 
			// m_helpManualsSuiteHelpMenuItem
			// 
			this.m_helpManualsSuiteHelpMenuItem.Enabled = ((bool)(resources.GetObject("m_helpManualsSuiteHelpMenuItem.Enabled")));
			this.m_helpManualsSuiteHelpMenuItem.Index = 7;
			this.m_helpManualsSuiteHelpMenuItem.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("m_helpManualsSuiteHelpMenuItem.Shortcut")));
			this.m_helpManualsSuiteHelpMenuItem.ShowShortcut = ((bool)(resources.GetObject("m_helpManualsSuiteHelpMenuItem.ShowShortcut")));
			this.m_helpManualsSuiteHelpMenuItem.Text = resources.GetString("m_helpManualsSuiteHelpMenuItem.Text");
			this.m_helpManualsSuiteHelpMenuItem.Visible = ((bool)(resources.GetObject("m_helpManualsSuiteHelpMenuItem.Visible")));
			this.m_helpManualsSuiteHelpMenuItem.Click += new System.EventHandler(this.m_helpManualsSuiteHelpMenuItem_Click);
			// 
			// m_helpManualsSICLHelpMenuItem
			// 
			this.m_helpManualsSICLHelpMenuItem.Enabled = ((bool)(resources.GetObject("m_helpManualsSICLHelpMenuItem.Enabled")));
			this.m_helpManualsSICLHelpMenuItem.Index = 8;
			this.m_helpManualsSICLHelpMenuItem.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("m_helpManualsSICLHelpMenuItem.Shortcut")));
			this.m_helpManualsSICLHelpMenuItem.ShowShortcut = ((bool)(resources.GetObject("m_helpManualsSICLHelpMenuItem.ShowShortcut")));
			this.m_helpManualsSICLHelpMenuItem.Text = resources.GetString("m_helpManualsSICLHelpMenuItem.Text");
			this.m_helpManualsSICLHelpMenuItem.Visible = ((bool)(resources.GetObject("m_helpManualsSICLHelpMenuItem.Visible")));
			this.m_helpManualsSICLHelpMenuItem.Click += new System.EventHandler(this.m_helpManualsSICLHelpMenuItem_Click);
			// 
			// m_helpManualsVISAHelpMenuItem
			// 
			this.m_helpManualsVISAHelpMenuItem.Enabled = ((bool)(resources.GetObject("m_helpManualsVISAHelpMenuItem.Enabled")));
			this.m_helpManualsVISAHelpMenuItem.Index = 9;
			this.m_helpManualsVISAHelpMenuItem.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("m_helpManualsVISAHelpMenuItem.Shortcut")));
			this.m_helpManualsVISAHelpMenuItem.ShowShortcut = ((bool)(resources.GetObject("m_helpManualsVISAHelpMenuItem.ShowShortcut")));
			this.m_helpManualsVISAHelpMenuItem.Text = resources.GetString("m_helpManualsVISAHelpMenuItem.Text");
			this.m_helpManualsVISAHelpMenuItem.Visible = ((bool)(resources.GetObject("m_helpManualsVISAHelpMenuItem.Visible")));
			this.m_helpManualsVISAHelpMenuItem.Click += new System.EventHandler(this.m_helpManualsVISAHelpMenuItem_Click);
			// 
			// m_helpManualsVISACOMHelpMenuItem
			// 
			this.m_helpManualsVISACOMHelpMenuItem.Enabled = ((bool)(resources.GetObject("m_helpManualsVISACOMHelpMenuItem.Enabled")));
			this.m_helpManualsVISACOMHelpMenuItem.Index = 10;
			this.m_helpManualsVISACOMHelpMenuItem.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("m_helpManualsVISACOMHelpMenuItem.Shortcut")));
			this.m_helpManualsVISACOMHelpMenuItem.ShowShortcut = ((bool)(resources.GetObject("m_helpManualsVISACOMHelpMenuItem.ShowShortcut")));
			this.m_helpManualsVISACOMHelpMenuItem.Text = resources.GetString("m_helpManualsVISACOMHelpMenuItem.Text");
			this.m_helpManualsVISACOMHelpMenuItem.Visible = ((bool)(resources.GetObject("m_helpManualsVISACOMHelpMenuItem.Visible")));
			this.m_helpManualsVISACOMHelpMenuItem.Click += new System.EventHandler(this.m_helpManualsVISACOMHelpMenuItem_Click);
			// 
			// m_helpManualsSeparator2MenuItem
			// 
			this.m_helpManualsSeparator2MenuItem.Enabled = ((bool)(resources.GetObject("m_helpManualsSeparator2MenuItem.Enabled")));
			this.m_helpManualsSeparator2MenuItem.Index = 11;
			this.m_helpManualsSeparator2MenuItem.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("m_helpManualsSeparator2MenuItem.Shortcut")));
			this.m_helpManualsSeparator2MenuItem.ShowShortcut = ((bool)(resources.GetObject("m_helpManualsSeparator2MenuItem.ShowShortcut")));
			this.m_helpManualsSeparator2MenuItem.Text = resources.GetString("m_helpManualsSeparator2MenuItem.Text");
			this.m_helpManualsSeparator2MenuItem.Visible = ((bool)(resources.GetObject("m_helpManualsSeparator2MenuItem.Visible")));
			// 
			// m_helpManualsIOLibReadMeMenuItem
			// 
			this.m_helpManualsIOLibReadMeMenuItem.Enabled = ((bool)(resources.GetObject("m_helpManualsIOLibReadMeMenuItem.Enabled")));
			this.m_helpManualsIOLibReadMeMenuItem.Index = 12;
			this.m_helpManualsIOLibReadMeMenuItem.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("m_helpManualsIOLibReadMeMenuItem.Shortcut")));
			this.m_helpManualsIOLibReadMeMenuItem.ShowShortcut = ((bool)(resources.GetObject("m_helpManualsIOLibReadMeMenuItem.ShowShortcut")));
			this.m_helpManualsIOLibReadMeMenuItem.Text = resources.GetString("m_helpManualsIOLibReadMeMenuItem.Text");
			this.m_helpManualsIOLibReadMeMenuItem.Visible = ((bool)(resources.GetObject("m_helpManualsIOLibReadMeMenuItem.Visible")));
			this.m_helpManualsIOLibReadMeMenuItem.Click += new System.EventHandler(this.m_helpManualsIOLibReadMeMenuItem_Click);
			// 
			// m_helpHelpTopicsMenuItem
			// 
			this.m_helpHelpTopicsMenuItem.Enabled = ((bool)(resources.GetObject("m_helpHelpTopicsMenuItem.Enabled")));
			this.m_helpHelpTopicsMenuItem.Index = 1;
			this.m_helpHelpTopicsMenuItem.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("m_helpHelpTopicsMenuItem.Shortcut")));
			this.m_helpHelpTopicsMenuItem.ShowShortcut = ((bool)(resources.GetObject("m_helpHelpTopicsMenuItem.ShowShortcut")));
			this.m_helpHelpTopicsMenuItem.Text = resources.GetString("m_helpHelpTopicsMenuItem.Text");
			this.m_helpHelpTopicsMenuItem.Visible = ((bool)(resources.GetObject("m_helpHelpTopicsMenuItem.Visible")));
			this.m_helpHelpTopicsMenuItem.Click += new System.EventHandler(this.m_helpHelpTopicsMenuItem_Click);
			// 
			// m_helpInstallInformationMenuItem
			// 
			this.m_helpInstallInformationMenuItem.Enabled = ((bool)(resources.GetObject("m_helpInstallInformationMenuItem.Enabled")));
			this.m_helpInstallInformationMenuItem.Index = 2;
			this.m_helpInstallInformationMenuItem.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("m_helpInstallInformationMenuItem.Shortcut")));
			this.m_helpInstallInformationMenuItem.ShowShortcut = ((bool)(resources.GetObject("m_helpInstallInformationMenuItem.ShowShortcut")));
			this.m_helpInstallInformationMenuItem.Text = resources.GetString("m_helpInstallInformationMenuItem.Text");
			this.m_helpInstallInformationMenuItem.Visible = ((bool)(resources.GetObject("m_helpInstallInformationMenuItem.Visible")));
			this.m_helpInstallInformationMenuItem.Click += new System.EventHandler(this.m_helpInstallInformationMenuItem_Click);
			// 
			// m_programmingSamplesMenuItem
			// 
			this.m_programmingSamplesMenuItem.Enabled = ((bool)(resources.GetObject("m_programmingSamplesMenuItem.Enabled")));
			this.m_programmingSamplesMenuItem.Index = 3;
			this.m_programmingSamplesMenuItem.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("m_programmingSamplesMenuItem.Shortcut")));
			this.m_programmingSamplesMenuItem.ShowShortcut = ((bool)(resources.GetObject("m_programmingSamplesMenuItem.ShowShortcut")));
			this.m_programmingSamplesMenuItem.Text = resources.GetString("m_programmingSamplesMenuItem.Text");
			this.m_programmingSamplesMenuItem.Visible = ((bool)(resources.GetObject("m_programmingSamplesMenuItem.Visible")));
			this.m_programmingSamplesMenuItem.Click += new System.EventHandler(this.m_programmingSamplesMenuItem_Click);
			// 
			// m_helpSeparator3MenuItem
			// 
			this.m_helpSeparator3MenuItem.Enabled = ((bool)(resources.GetObject("m_helpSeparator3MenuItem.Enabled")));
			this.m_helpSeparator3MenuItem.Index = 4;
			this.m_helpSeparator3MenuItem.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("m_helpSeparator3MenuItem.Shortcut")));
			this.m_helpSeparator3MenuItem.ShowShortcut = ((bool)(resources.GetObject("m_helpSeparator3MenuItem.ShowShortcut")));
			this.m_helpSeparator3MenuItem.Text = resources.GetString("m_helpSeparator3MenuItem.Text");
			this.m_helpSeparator3MenuItem.Visible = ((bool)(resources.GetObject("m_helpSeparator3MenuItem.Visible")));
			// 
			// m_helpAgilentWebMenuItem
			// 
			this.m_helpAgilentWebMenuItem.Enabled = ((bool)(resources.GetObject("m_helpAgilentWebMenuItem.Enabled")));
			this.m_helpAgilentWebMenuItem.Index = 5;
			this.m_helpAgilentWebMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																									 this.m_helpAgilentWebIoLibrariesMenuItem,
																									 this.m_helpAgilentWebSupportMenuItem,
																									 this.m_helpAgilentWebDriversMenuItem,
																									 this.menuItem6,
																									 this.m_helpAgilentWebAdnMenuItem,
																									 this.m_helpAgilentWebHomePageMenuItem});
			this.m_helpAgilentWebMenuItem.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("m_helpAgilentWebMenuItem.Shortcut")));
			this.m_helpAgilentWebMenuItem.ShowShortcut = ((bool)(resources.GetObject("m_helpAgilentWebMenuItem.ShowShortcut")));
			this.m_helpAgilentWebMenuItem.Text = resources.GetString("m_helpAgilentWebMenuItem.Text");
			this.m_helpAgilentWebMenuItem.Visible = ((bool)(resources.GetObject("m_helpAgilentWebMenuItem.Visible")));
			// 
			// m_helpAgilentWebIoLibrariesMenuItem
			// 
			this.m_helpAgilentWebIoLibrariesMenuItem.Enabled = ((bool)(resources.GetObject("m_helpAgilentWebIoLibrariesMenuItem.Enabled")));
			this.m_helpAgilentWebIoLibrariesMenuItem.Index = 0;
			this.m_helpAgilentWebIoLibrariesMenuItem.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("m_helpAgilentWebIoLibrariesMenuItem.Shortcut")));
			this.m_helpAgilentWebIoLibrariesMenuItem.ShowShortcut = ((bool)(resources.GetObject("m_helpAgilentWebIoLibrariesMenuItem.ShowShortcut")));
			this.m_helpAgilentWebIoLibrariesMenuItem.Text = resources.GetString("m_helpAgilentWebIoLibrariesMenuItem.Text");
			this.m_helpAgilentWebIoLibrariesMenuItem.Visible = ((bool)(resources.GetObject("m_helpAgilentWebIoLibrariesMenuItem.Visible")));
			this.m_helpAgilentWebIoLibrariesMenuItem.Click += new System.EventHandler(this.m_helpAgilentWebIoLibrariesMenuItem_Click);
			// 
			// m_helpAgilentWebSupportMenuItem
			// 
			this.m_helpAgilentWebSupportMenuItem.Enabled = ((bool)(resources.GetObject("m_helpAgilentWebSupportMenuItem.Enabled")));
			this.m_helpAgilentWebSupportMenuItem.Index = 1;
			this.m_helpAgilentWebSupportMenuItem.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("m_helpAgilentWebSupportMenuItem.Shortcut")));
			this.m_helpAgilentWebSupportMenuItem.ShowShortcut = ((bool)(resources.GetObject("m_helpAgilentWebSupportMenuItem.ShowShortcut")));
			this.m_helpAgilentWebSupportMenuItem.Text = resources.GetString("m_helpAgilentWebSupportMenuItem.Text");
			this.m_helpAgilentWebSupportMenuItem.Visible = ((bool)(resources.GetObject("m_helpAgilentWebSupportMenuItem.Visible")));
			this.m_helpAgilentWebSupportMenuItem.Click += new System.EventHandler(this.m_helpAgilentWebSupportMenuItem_Click);
			// 
			// m_helpAgilentWebDriversMenuItem
			// 
			this.m_helpAgilentWebDriversMenuItem.Enabled = ((bool)(resources.GetObject("m_helpAgilentWebDriversMenuItem.Enabled")));
			this.m_helpAgilentWebDriversMenuItem.Index = 2;
			this.m_helpAgilentWebDriversMenuItem.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("m_helpAgilentWebDriversMenuItem.Shortcut")));
			this.m_helpAgilentWebDriversMenuItem.ShowShortcut = ((bool)(resources.GetObject("m_helpAgilentWebDriversMenuItem.ShowShortcut")));
			this.m_helpAgilentWebDriversMenuItem.Text = resources.GetString("m_helpAgilentWebDriversMenuItem.Text");
			this.m_helpAgilentWebDriversMenuItem.Visible = ((bool)(resources.GetObject("m_helpAgilentWebDriversMenuItem.Visible")));
			this.m_helpAgilentWebDriversMenuItem.Click += new System.EventHandler(this.m_helpAgilentWebDriversMenuItem_Click);
			// 
			// menuItem6
			// 
			this.menuItem6.Enabled = ((bool)(resources.GetObject("menuItem6.Enabled")));
			this.menuItem6.Index = 3;
			this.menuItem6.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem6.Shortcut")));
			this.menuItem6.ShowShortcut = ((bool)(resources.GetObject("menuItem6.ShowShortcut")));
			this.menuItem6.Text = resources.GetString("menuItem6.Text");
			this.menuItem6.Visible = ((bool)(resources.GetObject("menuItem6.Visible")));
			// 
			// m_helpAgilentWebAdnMenuItem
			// 
			this.m_helpAgilentWebAdnMenuItem.Enabled = ((bool)(resources.GetObject("m_helpAgilentWebAdnMenuItem.Enabled")));
			this.m_helpAgilentWebAdnMenuItem.Index = 4;
			this.m_helpAgilentWebAdnMenuItem.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("m_helpAgilentWebAdnMenuItem.Shortcut")));
			this.m_helpAgilentWebAdnMenuItem.ShowShortcut = ((bool)(resources.GetObject("m_helpAgilentWebAdnMenuItem.ShowShortcut")));
			this.m_helpAgilentWebAdnMenuItem.Text = resources.GetString("m_helpAgilentWebAdnMenuItem.Text");
			this.m_helpAgilentWebAdnMenuItem.Visible = ((bool)(resources.GetObject("m_helpAgilentWebAdnMenuItem.Visible")));
			this.m_helpAgilentWebAdnMenuItem.Click += new System.EventHandler(this.m_helpAgilentWebAdnMenuItem_Click);
			// 
			// m_helpAgilentWebHomePageMenuItem
			// 
			this.m_helpAgilentWebHomePageMenuItem.Enabled = ((bool)(resources.GetObject("m_helpAgilentWebHomePageMenuItem.Enabled")));
			this.m_helpAgilentWebHomePageMenuItem.Index = 5;
			this.m_helpAgilentWebHomePageMenuItem.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("m_helpAgilentWebHomePageMenuItem.Shortcut")));
			this.m_helpAgilentWebHomePageMenuItem.ShowShortcut = ((bool)(resources.GetObject("m_helpAgilentWebHomePageMenuItem.ShowShortcut")));
			this.m_helpAgilentWebHomePageMenuItem.Text = resources.GetString("m_helpAgilentWebHomePageMenuItem.Text");
			this.m_helpAgilentWebHomePageMenuItem.Visible = ((bool)(resources.GetObject("m_helpAgilentWebHomePageMenuItem.Visible")));
			this.m_helpAgilentWebHomePageMenuItem.Click += new System.EventHandler(this.m_helpAgilentWebHomePageMenuItem_Click);
			// 
			// menuItem3
			// 
			this.menuItem3.Enabled = ((bool)(resources.GetObject("menuItem3.Enabled")));
			this.menuItem3.Index = 6;
			this.menuItem3.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem3.Shortcut")));
			this.menuItem3.ShowShortcut = ((bool)(resources.GetObject("menuItem3.ShowShortcut")));
			this.menuItem3.Text = resources.GetString("menuItem3.Text");
			this.menuItem3.Visible = ((bool)(resources.GetObject("menuItem3.Visible")));
			// 
			// m_helpAboutMenuItem
			// 
			this.m_helpAboutMenuItem.Enabled = ((bool)(resources.GetObject("m_helpAboutMenuItem.Enabled")));
			this.m_helpAboutMenuItem.Index = 7;
			this.m_helpAboutMenuItem.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("m_helpAboutMenuItem.Shortcut")));
			this.m_helpAboutMenuItem.ShowShortcut = ((bool)(resources.GetObject("m_helpAboutMenuItem.ShowShortcut")));
			this.m_helpAboutMenuItem.Text = resources.GetString("m_helpAboutMenuItem.Text");
			this.m_helpAboutMenuItem.Visible = ((bool)(resources.GetObject("m_helpAboutMenuItem.Visible")));
			this.m_helpAboutMenuItem.Click += new System.EventHandler(this.m_helpAboutMenuItem_Click);
			// 
			// m_interfaceRefreshMenuItem
			// 
			this.m_interfaceRefreshMenuItem.Enabled = ((bool)(resources.GetObject("m_interfaceRefreshMenuItem.Enabled")));
			this.m_interfaceRefreshMenuItem.Index = -1;
			this.m_interfaceRefreshMenuItem.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("m_interfaceRefreshMenuItem.Shortcut")));
			this.m_interfaceRefreshMenuItem.ShowShortcut = ((bool)(resources.GetObject("m_interfaceRefreshMenuItem.ShowShortcut")));
			this.m_interfaceRefreshMenuItem.Text = resources.GetString("m_interfaceRefreshMenuItem.Text");
			this.m_interfaceRefreshMenuItem.Visible = ((bool)(resources.GetObject("m_interfaceRefreshMenuItem.Visible")));
			this.m_interfaceRefreshMenuItem.Click += new System.EventHandler(this.m_interfaceRefreshMenuItem_Click);
			// 
			// m_instrumentDeleteMenuItem
			// 
			this.m_instrumentDeleteMenuItem.Enabled = ((bool)(resources.GetObject("m_instrumentDeleteMenuItem.Enabled")));
			this.m_instrumentDeleteMenuItem.Index = -1;
			this.m_instrumentDeleteMenuItem.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("m_instrumentDeleteMenuItem.Shortcut")));
			this.m_instrumentDeleteMenuItem.ShowShortcut = ((bool)(resources.GetObject("m_instrumentDeleteMenuItem.ShowShortcut")));
			this.m_instrumentDeleteMenuItem.Text = resources.GetString("m_instrumentDeleteMenuItem.Text");
			this.m_instrumentDeleteMenuItem.Visible = ((bool)(resources.GetObject("m_instrumentDeleteMenuItem.Visible")));
			this.m_instrumentDeleteMenuItem.Click += new System.EventHandler(this.m_instrumentDeleteMenuItem_Click);
			// 
			// m_toolbar
			// 
			this.m_toolbar.AccessibleDescription = resources.GetString("m_toolbar.AccessibleDescription");
			this.m_toolbar.AccessibleName = resources.GetString("m_toolbar.AccessibleName");
			this.m_toolbar.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_toolbar.Anchor")));
			this.m_toolbar.Appearance = ((System.Windows.Forms.ToolBarAppearance)(resources.GetObject("m_toolbar.Appearance")));
			this.m_toolbar.AutoSize = ((bool)(resources.GetObject("m_toolbar.AutoSize")));
			this.m_toolbar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_toolbar.BackgroundImage")));
			this.m_toolbar.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
																						 this.m_refreshToolBarButton,
																						 this.m_undoToolBarButton,
																						 this.m_changePropertiesToolBarButton,
																						 this.m_iioToolBarButton,
																						 this.m_addInstrumentToolBarButton,
																						 this.m_addInterfaceToolBarButton,
																						 this.m_editAliasToolBarButton,
																						 this.m_deleteToolBarButton});
			this.m_toolbar.ButtonSize = ((System.Drawing.Size)(resources.GetObject("m_toolbar.ButtonSize")));
			this.m_toolbar.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_toolbar.Dock")));
			this.m_toolbar.DropDownArrows = ((bool)(resources.GetObject("m_toolbar.DropDownArrows")));
			this.m_toolbar.Enabled = ((bool)(resources.GetObject("m_toolbar.Enabled")));
			this.m_toolbar.Font = ((System.Drawing.Font)(resources.GetObject("m_toolbar.Font")));
			this.m_toolbar.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_toolbar.ImeMode")));
			this.m_toolbar.Location = ((System.Drawing.Point)(resources.GetObject("m_toolbar.Location")));
			this.m_toolbar.Name = "m_toolbar";
			this.m_toolbar.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_toolbar.RightToLeft")));
			this.m_toolbar.ShowToolTips = ((bool)(resources.GetObject("m_toolbar.ShowToolTips")));
			this.m_toolbar.Size = ((System.Drawing.Size)(resources.GetObject("m_toolbar.Size")));
			this.m_toolbar.TabIndex = ((int)(resources.GetObject("m_toolbar.TabIndex")));
			this.m_toolbar.TextAlign = ((System.Windows.Forms.ToolBarTextAlign)(resources.GetObject("m_toolbar.TextAlign")));
			this.m_toolbar.Visible = ((bool)(resources.GetObject("m_toolbar.Visible")));
			this.m_toolbar.Wrappable = ((bool)(resources.GetObject("m_toolbar.Wrappable")));
			this.m_toolbar.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.m_toolbar_ButtonClick);
			// 
			// m_refreshToolBarButton
			// 
			this.m_refreshToolBarButton.Enabled = ((bool)(resources.GetObject("m_refreshToolBarButton.Enabled")));
			this.m_refreshToolBarButton.ImageIndex = ((int)(resources.GetObject("m_refreshToolBarButton.ImageIndex")));
			this.m_refreshToolBarButton.Text = resources.GetString("m_refreshToolBarButton.Text");
			this.m_refreshToolBarButton.ToolTipText = resources.GetString("m_refreshToolBarButton.ToolTipText");
			this.m_refreshToolBarButton.Visible = ((bool)(resources.GetObject("m_refreshToolBarButton.Visible")));
			// 
			// m_undoToolBarButton
			// 
			this.m_undoToolBarButton.Enabled = ((bool)(resources.GetObject("m_undoToolBarButton.Enabled")));
			this.m_undoToolBarButton.ImageIndex = ((int)(resources.GetObject("m_undoToolBarButton.ImageIndex")));
			this.m_undoToolBarButton.Text = resources.GetString("m_undoToolBarButton.Text");
			this.m_undoToolBarButton.ToolTipText = resources.GetString("m_undoToolBarButton.ToolTipText");
			this.m_undoToolBarButton.Visible = ((bool)(resources.GetObject("m_undoToolBarButton.Visible")));
			// 
			// m_changePropertiesToolBarButton
			// 
			this.m_changePropertiesToolBarButton.Enabled = ((bool)(resources.GetObject("m_changePropertiesToolBarButton.Enabled")));
			this.m_changePropertiesToolBarButton.ImageIndex = ((int)(resources.GetObject("m_changePropertiesToolBarButton.ImageIndex")));
			this.m_changePropertiesToolBarButton.Text = resources.GetString("m_changePropertiesToolBarButton.Text");
			this.m_changePropertiesToolBarButton.ToolTipText = resources.GetString("m_changePropertiesToolBarButton.ToolTipText");
			this.m_changePropertiesToolBarButton.Visible = ((bool)(resources.GetObject("m_changePropertiesToolBarButton.Visible")));
			// 
			// m_iioToolBarButton
			// 
			this.m_iioToolBarButton.Enabled = ((bool)(resources.GetObject("m_iioToolBarButton.Enabled")));
			this.m_iioToolBarButton.ImageIndex = ((int)(resources.GetObject("m_iioToolBarButton.ImageIndex")));
			this.m_iioToolBarButton.Text = resources.GetString("m_iioToolBarButton.Text");
			this.m_iioToolBarButton.ToolTipText = resources.GetString("m_iioToolBarButton.ToolTipText");
			this.m_iioToolBarButton.Visible = ((bool)(resources.GetObject("m_iioToolBarButton.Visible")));
			// 
			// m_addInstrumentToolBarButton
			// 
			this.m_addInstrumentToolBarButton.Enabled = ((bool)(resources.GetObject("m_addInstrumentToolBarButton.Enabled")));
			this.m_addInstrumentToolBarButton.ImageIndex = ((int)(resources.GetObject("m_addInstrumentToolBarButton.ImageIndex")));
			this.m_addInstrumentToolBarButton.Text = resources.GetString("m_addInstrumentToolBarButton.Text");
			this.m_addInstrumentToolBarButton.ToolTipText = resources.GetString("m_addInstrumentToolBarButton.ToolTipText");
			this.m_addInstrumentToolBarButton.Visible = ((bool)(resources.GetObject("m_addInstrumentToolBarButton.Visible")));
			// 
			// m_addInterfaceToolBarButton
			// 
			this.m_addInterfaceToolBarButton.Enabled = ((bool)(resources.GetObject("m_addInterfaceToolBarButton.Enabled")));
			this.m_addInterfaceToolBarButton.ImageIndex = ((int)(resources.GetObject("m_addInterfaceToolBarButton.ImageIndex")));
			this.m_addInterfaceToolBarButton.Text = resources.GetString("m_addInterfaceToolBarButton.Text");
			this.m_addInterfaceToolBarButton.ToolTipText = resources.GetString("m_addInterfaceToolBarButton.ToolTipText");
			this.m_addInterfaceToolBarButton.Visible = ((bool)(resources.GetObject("m_addInterfaceToolBarButton.Visible")));
			// 
			// m_editAliasToolBarButton
			// 
			this.m_editAliasToolBarButton.Enabled = ((bool)(resources.GetObject("m_editAliasToolBarButton.Enabled")));
			this.m_editAliasToolBarButton.ImageIndex = ((int)(resources.GetObject("m_editAliasToolBarButton.ImageIndex")));
			this.m_editAliasToolBarButton.Text = resources.GetString("m_editAliasToolBarButton.Text");
			this.m_editAliasToolBarButton.ToolTipText = resources.GetString("m_editAliasToolBarButton.ToolTipText");
			this.m_editAliasToolBarButton.Visible = ((bool)(resources.GetObject("m_editAliasToolBarButton.Visible")));
			// 
			// m_deleteToolBarButton
			// 
			this.m_deleteToolBarButton.Enabled = ((bool)(resources.GetObject("m_deleteToolBarButton.Enabled")));
			this.m_deleteToolBarButton.ImageIndex = ((int)(resources.GetObject("m_deleteToolBarButton.ImageIndex")));
			this.m_deleteToolBarButton.Text = resources.GetString("m_deleteToolBarButton.Text");
			this.m_deleteToolBarButton.ToolTipText = resources.GetString("m_deleteToolBarButton.ToolTipText");
			this.m_deleteToolBarButton.Visible = ((bool)(resources.GetObject("m_deleteToolBarButton.Visible")));
			// 
			// m_statusbar
			// 
			this.m_statusbar.AccessibleDescription = resources.GetString("m_statusbar.AccessibleDescription");
			this.m_statusbar.AccessibleName = resources.GetString("m_statusbar.AccessibleName");
			this.m_statusbar.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_statusbar.Anchor")));
			this.m_statusbar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_statusbar.BackgroundImage")));
			this.m_statusbar.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_statusbar.Dock")));
			this.m_statusbar.Enabled = ((bool)(resources.GetObject("m_statusbar.Enabled")));
			this.m_statusbar.Font = ((System.Drawing.Font)(resources.GetObject("m_statusbar.Font")));
			this.m_statusbar.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_statusbar.ImeMode")));
			this.m_statusbar.Location = ((System.Drawing.Point)(resources.GetObject("m_statusbar.Location")));
			this.m_statusbar.Name = "m_statusbar";
			this.m_statusbar.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
																							this.m_statusBarPanel,
																							this.m_rebootStatusBarPanel,
																							this.m_visaStatusBarPanel,
																							this.m_warningIconStatusBarPanel});
			this.m_statusbar.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_statusbar.RightToLeft")));
			this.m_statusbar.ShowPanels = true;
			this.m_statusbar.Size = ((System.Drawing.Size)(resources.GetObject("m_statusbar.Size")));
			this.m_statusbar.TabIndex = ((int)(resources.GetObject("m_statusbar.TabIndex")));
			this.m_statusbar.Text = resources.GetString("m_statusbar.Text");
			this.m_statusbar.Visible = ((bool)(resources.GetObject("m_statusbar.Visible")));
			// 
			// m_statusBarPanel
			// 
			this.m_statusBarPanel.Alignment = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("m_statusBarPanel.Alignment")));
			this.m_statusBarPanel.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
			this.m_statusBarPanel.Icon = ((System.Drawing.Icon)(resources.GetObject("m_statusBarPanel.Icon")));
			this.m_statusBarPanel.MinWidth = ((int)(resources.GetObject("m_statusBarPanel.MinWidth")));
			this.m_statusBarPanel.Text = resources.GetString("m_statusBarPanel.Text");
			this.m_statusBarPanel.ToolTipText = resources.GetString("m_statusBarPanel.ToolTipText");
			this.m_statusBarPanel.Width = ((int)(resources.GetObject("m_statusBarPanel.Width")));
			// 
			// m_rebootStatusBarPanel
			// 
			this.m_rebootStatusBarPanel.Alignment = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("m_rebootStatusBarPanel.Alignment")));
			this.m_rebootStatusBarPanel.Icon = ((System.Drawing.Icon)(resources.GetObject("m_rebootStatusBarPanel.Icon")));
			this.m_rebootStatusBarPanel.MinWidth = ((int)(resources.GetObject("m_rebootStatusBarPanel.MinWidth")));
			this.m_rebootStatusBarPanel.Text = resources.GetString("m_rebootStatusBarPanel.Text");
			this.m_rebootStatusBarPanel.ToolTipText = resources.GetString("m_rebootStatusBarPanel.ToolTipText");
			this.m_rebootStatusBarPanel.Width = ((int)(resources.GetObject("m_rebootStatusBarPanel.Width")));
			// 
			// m_visaStatusBarPanel
			// 
			this.m_visaStatusBarPanel.Alignment = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("m_visaStatusBarPanel.Alignment")));
			this.m_visaStatusBarPanel.Icon = ((System.Drawing.Icon)(resources.GetObject("m_visaStatusBarPanel.Icon")));
			this.m_visaStatusBarPanel.MinWidth = ((int)(resources.GetObject("m_visaStatusBarPanel.MinWidth")));
			this.m_visaStatusBarPanel.Text = resources.GetString("m_visaStatusBarPanel.Text");
			this.m_visaStatusBarPanel.ToolTipText = resources.GetString("m_visaStatusBarPanel.ToolTipText");
			this.m_visaStatusBarPanel.Width = ((int)(resources.GetObject("m_visaStatusBarPanel.Width")));
			// 
			// m_warningIconStatusBarPanel
			// 
			this.m_warningIconStatusBarPanel.Alignment = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("m_warningIconStatusBarPanel.Alignment")));
			this.m_warningIconStatusBarPanel.Icon = ((System.Drawing.Icon)(resources.GetObject("m_warningIconStatusBarPanel.Icon")));
			this.m_warningIconStatusBarPanel.MinWidth = ((int)(resources.GetObject("m_warningIconStatusBarPanel.MinWidth")));
			this.m_warningIconStatusBarPanel.Text = resources.GetString("m_warningIconStatusBarPanel.Text");
			this.m_warningIconStatusBarPanel.ToolTipText = resources.GetString("m_warningIconStatusBarPanel.ToolTipText");
			this.m_warningIconStatusBarPanel.Width = ((int)(resources.GetObject("m_warningIconStatusBarPanel.Width")));
			// 
			// m_taskGuideSidePanel
			// 
			this.m_taskGuideSidePanel.AccessibleDescription = resources.GetString("m_taskGuideSidePanel.AccessibleDescription");
			this.m_taskGuideSidePanel.AccessibleName = resources.GetString("m_taskGuideSidePanel.AccessibleName");
			this.m_taskGuideSidePanel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_taskGuideSidePanel.Anchor")));
			this.m_taskGuideSidePanel.AutoScroll = ((bool)(resources.GetObject("m_taskGuideSidePanel.AutoScroll")));
			this.m_taskGuideSidePanel.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("m_taskGuideSidePanel.AutoScrollMargin")));
			this.m_taskGuideSidePanel.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("m_taskGuideSidePanel.AutoScrollMinSize")));
			this.m_taskGuideSidePanel.BackColor = System.Drawing.SystemColors.ControlDark;
			this.m_taskGuideSidePanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_taskGuideSidePanel.BackgroundImage")));
			this.m_taskGuideSidePanel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_taskGuideSidePanel.Dock")));
			this.m_taskGuideSidePanel.DockPadding.All = 1;
			this.m_taskGuideSidePanel.Enabled = ((bool)(resources.GetObject("m_taskGuideSidePanel.Enabled")));
			this.m_taskGuideSidePanel.Font = ((System.Drawing.Font)(resources.GetObject("m_taskGuideSidePanel.Font")));
			this.m_taskGuideSidePanel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_taskGuideSidePanel.ImeMode")));
			this.m_taskGuideSidePanel.Location = ((System.Drawing.Point)(resources.GetObject("m_taskGuideSidePanel.Location")));
			this.m_taskGuideSidePanel.Name = "m_taskGuideSidePanel";
			this.m_taskGuideSidePanel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_taskGuideSidePanel.RightToLeft")));
			this.m_taskGuideSidePanel.Size = ((System.Drawing.Size)(resources.GetObject("m_taskGuideSidePanel.Size")));
			this.m_taskGuideSidePanel.TabIndex = ((int)(resources.GetObject("m_taskGuideSidePanel.TabIndex")));
			this.m_taskGuideSidePanel.Text = resources.GetString("m_taskGuideSidePanel.Text");
			this.m_taskGuideSidePanel.Visible = ((bool)(resources.GetObject("m_taskGuideSidePanel.Visible")));
			// 
			// m_splitter
			// 
			this.m_splitter.AccessibleDescription = resources.GetString("m_splitter.AccessibleDescription");
			this.m_splitter.AccessibleName = resources.GetString("m_splitter.AccessibleName");
			this.m_splitter.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_splitter.Anchor")));
			this.m_splitter.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_splitter.BackgroundImage")));
			this.m_splitter.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_splitter.Dock")));
			this.m_splitter.Enabled = ((bool)(resources.GetObject("m_splitter.Enabled")));
			this.m_splitter.Font = ((System.Drawing.Font)(resources.GetObject("m_splitter.Font")));
			this.m_splitter.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_splitter.ImeMode")));
			this.m_splitter.Location = ((System.Drawing.Point)(resources.GetObject("m_splitter.Location")));
			this.m_splitter.MinExtra = ((int)(resources.GetObject("m_splitter.MinExtra")));
			this.m_splitter.MinSize = ((int)(resources.GetObject("m_splitter.MinSize")));
			this.m_splitter.Name = "m_splitter";
			this.m_splitter.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_splitter.RightToLeft")));
			this.m_splitter.Size = ((System.Drawing.Size)(resources.GetObject("m_splitter.Size")));
			this.m_splitter.TabIndex = ((int)(resources.GetObject("m_splitter.TabIndex")));
			this.m_splitter.TabStop = false;
			this.m_splitter.Visible = ((bool)(resources.GetObject("m_splitter.Visible")));
			// 
			// m_mainViewAreaPanel
			// 
			this.m_mainViewAreaPanel.AccessibleDescription = resources.GetString("m_mainViewAreaPanel.AccessibleDescription");
			this.m_mainViewAreaPanel.AccessibleName = resources.GetString("m_mainViewAreaPanel.AccessibleName");
			this.m_mainViewAreaPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_mainViewAreaPanel.Anchor")));
			this.m_mainViewAreaPanel.AutoScroll = ((bool)(resources.GetObject("m_mainViewAreaPanel.AutoScroll")));
			this.m_mainViewAreaPanel.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("m_mainViewAreaPanel.AutoScrollMargin")));
			this.m_mainViewAreaPanel.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("m_mainViewAreaPanel.AutoScrollMinSize")));
			this.m_mainViewAreaPanel.BackColor = System.Drawing.SystemColors.ControlDark;
			this.m_mainViewAreaPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_mainViewAreaPanel.BackgroundImage")));
			this.m_mainViewAreaPanel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_mainViewAreaPanel.Dock")));
			this.m_mainViewAreaPanel.DockPadding.All = 1;
			this.m_mainViewAreaPanel.Enabled = ((bool)(resources.GetObject("m_mainViewAreaPanel.Enabled")));
			this.m_mainViewAreaPanel.Font = ((System.Drawing.Font)(resources.GetObject("m_mainViewAreaPanel.Font")));
			this.m_mainViewAreaPanel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_mainViewAreaPanel.ImeMode")));
			this.m_mainViewAreaPanel.Location = ((System.Drawing.Point)(resources.GetObject("m_mainViewAreaPanel.Location")));
			this.m_mainViewAreaPanel.Name = "m_mainViewAreaPanel";
			this.m_mainViewAreaPanel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_mainViewAreaPanel.RightToLeft")));
			this.m_mainViewAreaPanel.Size = ((System.Drawing.Size)(resources.GetObject("m_mainViewAreaPanel.Size")));
			this.m_mainViewAreaPanel.TabIndex = ((int)(resources.GetObject("m_mainViewAreaPanel.TabIndex")));
			this.m_mainViewAreaPanel.Text = resources.GetString("m_mainViewAreaPanel.Text");
			this.m_mainViewAreaPanel.Visible = ((bool)(resources.GetObject("m_mainViewAreaPanel.Visible")));
			// 
			// m_toolbarImageList
			// 
			this.m_toolbarImageList.ImageSize = ((System.Drawing.Size)(resources.GetObject("m_toolbarImageList.ImageSize")));
			this.m_toolbarImageList.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// m_refreshTimer
			// 
			this.m_refreshTimer.Tick += new System.EventHandler(this.m_refreshTimer_Tick);
			// 
			// m_updateRemoteIoTimer
			// 
			this.m_updateRemoteIoTimer.Tick += new System.EventHandler(this.m_updateRemoteIoTimer_Tick);
			// 
			// m_startupTimer
			// 
			this.m_startupTimer.Tick += new System.EventHandler(this.m_startupTimer_Tick);
			// 
			// m_488RouterTimer
			// 
			this.m_488RouterTimer.Interval = 10000;
			this.m_488RouterTimer.Tick += new System.EventHandler(this.m_488RouterTimer_Tick);
			// 
			// ApplicationWindow
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			this.Controls.Add(this.m_mainViewAreaPanel);
			this.Controls.Add(this.m_splitter);
			this.Controls.Add(this.m_taskGuideSidePanel);
			this.Controls.Add(this.m_statusbar);
			this.Controls.Add(this.m_toolbar);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.KeyPreview = true;
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
			this.Menu = this.m_menubar;
			this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
			this.Name = "ApplicationWindow";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ApplicationWindow_KeyDown);
			this.Closing += new System.ComponentModel.CancelEventHandler(this.ApplicationWindow_Closing);
			this.Load += new System.EventHandler(this.ApplicationWindow_Load);
			this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.ApplicationWindow_HelpRequested);
			((System.ComponentModel.ISupportInitialize)(this.m_statusBarPanel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_rebootStatusBarPanel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_visaStatusBarPanel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_warningIconStatusBarPanel)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		#region Menu Popup Event Handlers
		/// <summary>
		/// Recomputed each time the menu opens. Undo is enabled only when the undo stack is not
		/// empty; the null test covers a form built without services.
		/// </summary>
		private void m_editMenuItem_Popup(object sender, System.EventArgs e)
		{
			m_editUndoMenuItem.Enabled = false;
			if (m_undo != null && m_undo.Count > 0)
			{
				m_editUndoMenuItem.Enabled = true;
			}
		}

		/// <summary>
		/// Checked only when IO Control is running and the controller reports it not hidden. In
		/// every other case the item is unchecked.
		/// </summary>
		private void m_viewMenuItem_Popup(object sender, System.EventArgs e)
		{
			m_viewIOControlMenuItem.Checked = false;
			if (IocUtility.IoControlRunning())
			{
				m_viewIOControlMenuItem.Checked = !m_controller.IsIoControlHidden();
			}
		}

		/// <summary>
		/// Resets every item to a default, then adjusts for the selected element's type and flags,
		/// stopping at the first type that matches. Worked example: a disabled IocInterface hides
		/// Ignore, shows and enables Stop Ignoring, and enables Refresh Item because the element is
		/// not the system.
		/// </summary>
		private void m_interfaceMenuItem_Popup(object sender, System.EventArgs e)
		{
			// Refresh menu item is always available
			m_refreshAllMenuItem.Enabled = true;

			// Available in some contexts
			m_refreshItemMenuItem.Enabled = false;

			// Available in most contexts
			m_interfaceAddInstrumentMenuItem.Enabled = true;
			// Adding an instrument or an interface stays enabled for every selection, including
			// none.
			m_interfaceAddMenuItem.Enabled = true;

			// Available in some contexts
			m_interfaceModifyMenuItem.Enabled = true;
			m_interfaceRenameMenuItem.Enabled = true;
			m_instrumentAddVisaAliasMenuItem.Enabled = false;
			m_interfaceIgnoreMenuItem.Enabled = false;
			m_interfaceIgnoreMenuItem.Visible = true;
			m_interfaceStopIgnoringMenuItem.Visible = false;
			m_instrumentDeleteMenuItem.Enabled = true;
			m_acceptChangesMenuItem.Enabled = false;
			m_deleteMenuItem.Enabled = true;
			m_instrumentWebInterfaceMenuItem.Enabled = false;

			// Get selected element to determine context
			IocElement selectedElement = m_controller.SelectedIocElement;
			if (selectedElement != null)
			{
				// Accept Changes needs a warning without a failure. An element with both Warning
				// and Failed true leaves the item disabled.
				if (selectedElement.Warning && !selectedElement.Failed)
				{
					m_acceptChangesMenuItem.Enabled = true;
				}

				// Available in all contexts except System
				if (!(m_controller.SelectedIocElement is IocSystem))
				{
					m_refreshItemMenuItem.Enabled = true;
				}
			}

			// System
			if (m_controller.SelectedIocElement is IocSystem)
			{
				// The system root cannot be modified, renamed, ignored or deleted.
				m_interfaceModifyMenuItem.Enabled = false;
				m_instrumentDeleteMenuItem.Enabled = false;
				m_interfaceIgnoreMenuItem.Enabled = false;
				m_interfaceIgnoreMenuItem.Visible = true;
				m_interfaceStopIgnoringMenuItem.Enabled = false;
				m_interfaceStopIgnoringMenuItem.Visible = false;
				m_interfaceRenameMenuItem.Enabled = false;
				m_interfaceRefreshMenuItem.Enabled = true;
				m_deleteMenuItem.Enabled = false;
				return;
			}

			// Interface
			if (m_controller.SelectedIocElement is IocInterface)
			{
				// Disabled interfaces swap Ignore for Stop Ignoring, so only one item of the pair
				// is visible at a time.
				if (m_controller.SelectedIocElement.Disabled)
				{
					m_interfaceIgnoreMenuItem.Enabled = false;
					m_interfaceIgnoreMenuItem.Visible = false;
					m_interfaceStopIgnoringMenuItem.Enabled = true;
					m_interfaceStopIgnoringMenuItem.Visible = true;
					m_interfaceRefreshMenuItem.Enabled = false;
				}
				else
				{
					m_interfaceIgnoreMenuItem.Enabled = true;
					m_interfaceIgnoreMenuItem.Visible = true;
					m_interfaceStopIgnoringMenuItem.Enabled = false;
					m_interfaceStopIgnoringMenuItem.Visible = false;
					m_interfaceRefreshMenuItem.Enabled = true;
				}
				return;
			}

			// Device
			if (m_controller.SelectedIocElement is IocDevice)
			{
				// Devices enable Add VISA Alias. Ignore and Stop Ignoring then follow the Disabled
				// flag, as they do for interfaces.
				m_interfaceIgnoreMenuItem.Enabled = false;
				m_interfaceIgnoreMenuItem.Visible = true;
				m_interfaceStopIgnoringMenuItem.Enabled = false;
				m_interfaceStopIgnoringMenuItem.Visible = false;
				m_instrumentAddVisaAliasMenuItem.Enabled = true;

				if (m_controller.SelectedIocElement.Disabled)
				{
					m_interfaceIgnoreMenuItem.Enabled = false;
					m_interfaceIgnoreMenuItem.Visible = false;
					m_interfaceStopIgnoringMenuItem.Enabled = true;
					m_interfaceStopIgnoringMenuItem.Visible = true;
					m_interfaceRefreshMenuItem.Enabled = true;
				}
				else
				{
					m_interfaceIgnoreMenuItem.Enabled = true;
					m_interfaceIgnoreMenuItem.Visible = true;
					m_interfaceStopIgnoringMenuItem.Enabled = false;
					m_interfaceStopIgnoringMenuItem.Visible = false;
					m_interfaceRefreshMenuItem.Enabled = true;

					// The web interface entry is enabled only for an IocInstrumentTcpip device
					// that is not disabled.
					if (m_controller.SelectedIocElement is IocInstrumentTcpip)
					{
						m_instrumentWebInterfaceMenuItem.Enabled = true;
					}
				}

				return;
			}

			// Alias
			if (m_controller.SelectedIocElement is IocVisaAlias)
			{
				// Aliases can be neither ignored nor renamed.
				m_interfaceIgnoreMenuItem.Enabled = false;
				m_interfaceIgnoreMenuItem.Visible = true;
				m_interfaceStopIgnoringMenuItem.Enabled = false;
				m_interfaceStopIgnoringMenuItem.Visible = false;
				m_interfaceRefreshMenuItem.Enabled = false;

				m_interfaceRenameMenuItem.Enabled = false;

				return;
			}

			// No recognized selection
			m_interfaceModifyMenuItem.Enabled = false;
			m_instrumentDeleteMenuItem.Enabled = false;
			m_interfaceIgnoreMenuItem.Enabled = false;
			m_interfaceIgnoreMenuItem.Visible = true;
			m_interfaceStopIgnoringMenuItem.Enabled = false;
			m_interfaceStopIgnoringMenuItem.Visible = false;
			m_interfaceRefreshMenuItem.Enabled = false;
		}

		/// <summary>
		/// Enables each tool only when the controller reports it present, checked afresh on every
		/// opening.
		/// </summary>
		private void m_toolsMenuItem_Popup(object sender, System.EventArgs e)
		{
			m_toolsViewEventViewerMenuItem.Enabled = m_controller.IsEventViewerPresent();
			m_toolsInteractiveIoMenuItem.Enabled = m_controller.IsInteractiveIoPresent();
			m_toolsRemoteIoServerMenuItem.Enabled = m_controller.IsRemoteIoServerPresent();
			m_toolsViFind32MenuItem.Enabled = m_controller.IsViFind32Present();
			m_toolsVisaAssistantMenuItem.Enabled = m_controller.IsVisaAssistantPresent();

			// On non-NT platforms put Interactive IO at the top
			if (Environment.OSVersion.Platform != PlatformID.Win32NT)
			{
				// Renames the event viewer entry and swaps the first two positions; setting Index
				// moves an item within its parent menu. The values are fixed, so repeating this on
				// every popup always produces the same order.
				m_toolsViewEventViewerMenuItem.Text = ResMgr.GetString("MenuText_MessageViewer");
				m_toolsInteractiveIoMenuItem.Index = 0;
				m_toolsViewEventViewerMenuItem.Index = 1;
			}
		}

		/// <summary>
		/// All three items depend on whether a VXI interface is present. The Hide check mark is
		/// reloaded from the controller so it shows the current state.
		/// </summary>
		private void m_toolsVxiResourceManagerMenuItem_Popup(object sender, System.EventArgs e)
		{
			m_toolsEditVxiResourceManagerMenuItem.Enabled = m_controller.IsVxiInterfacePresent();
			m_toolsHideVxiResourceManagerMenuItem.Enabled = m_controller.IsVxiInterfacePresent();
			m_toolsRefreshVxiResourceManagerMenuItem.Enabled = m_controller.IsVxiInterfacePresent();

			m_toolsHideVxiResourceManagerMenuItem.Checked = m_controller.IsVxiResourceManagerHidden();
		}

		/// <summary>
		/// Start and Stop are enabled from the same query, so only one of them is offered at a
		/// time.
		/// </summary>
		private void m_toolsRemoteIoServerMenuItem_Popup(object sender, System.EventArgs e)
		{
			m_toolsRemoteIoServerStartMenuItem.Enabled = !m_controller.IsRemoteIoServerRunning();
			m_toolsRemoteIoServerStopMenuItem.Enabled = m_controller.IsRemoteIoServerRunning();
		}

		/// <summary>
		/// Programming Samples is enabled only when the controller finds the samples path.
		/// </summary>
		private void m_helpMenuItem_Popup(object sender, System.EventArgs e)
		{
			m_programmingSamplesMenuItem.Enabled = m_controller.IsProgrammingSamplesPathPresent();
		}

		/// <summary>
		/// Each manual is shown only when the controller finds it. The items are hidden rather than
		/// disabled, so absent manuals disappear from the menu.
		/// </summary>
		private void m_helpManualsMenuItem_Popup(object sender, System.EventArgs e)
		{
			m_helpManuals82350GuideMenuItem.Visible = m_controller.IsAgilent82350GuidePresent();
			m_helpManuals82357GuideMenuItem.Visible = m_controller.IsAgilent82357GuidePresent();
			m_helpManualsConnectivityGuideMenuItem.Visible = m_controller.IsConnectivityGuidePresent();
			m_helpManualsE5810GuideMenuItem.Visible = m_controller.IsAgilentE5810GuidePresent();
			m_helpManualsE5805GuideMenuItem.Visible = m_controller.IsAgilentE5805GuidePresent();
			m_helpManualsE5813GuideMenuItem.Visible = m_controller.IsAgilentE5813GuidePresent();
			m_helpManualsGettingStartedMenuItem.Visible = m_controller.IsGettingStartedGuidePresent();
			m_helpManualsIOLibReadMeMenuItem.Visible = m_controller.IsIoLibrariesReadmePresent();
			m_helpManualsSICLGuideMenuItem.Visible = m_controller.IsSiclGuidePresent();
			m_helpManualsSICLHelpMenuItem.Visible = m_controller.IsSiclHelpFilePresent();
			m_helpManualsSuiteHelpMenuItem.Visible = m_controller.IsAceHelpFilePresent();
			m_helpManualsAgt488HelpMenuItem.Visible = m_controller.IsTallalor488HelpFilePresent();
			m_helpManualsVISAGuideMenuItem.Visible = m_controller.IsVisaGuidePresent();
			m_helpManualsVISACOMHelpMenuItem.Visible = m_controller.IsVisaComHelpFilePresent();
			m_helpManualsVISAHelpMenuItem.Visible = m_controller.IsVisaHelpFilePresent();
		}

		#endregion

		#region Menu Event Handlers
		private void m_fileExitMenuItem_Click(object sender, System.EventArgs e)
		{
			// Closing sends ExitApplication and saves the window's settings, as the close box does.
			Close();
		}

		/// <summary>
		/// Each click handler in this region only names an event type. All behaviour lives with the
		/// SendApplicationEvent subscriber, and OnApplicationEvent drops the event when there is
		/// none.
		/// </summary>
		private void m_editUndoMenuItem_Click(object sender, System.EventArgs e)
		{
			OnApplicationEvent(new ApplicationEventArgs(ApplicationEventType.Undo, null));
		}

		private void m_viewWelcomeWindowMenuItem_Click(object sender, System.EventArgs e)
		{
			OnApplicationEvent(new ApplicationEventArgs(ApplicationEventType.DisplayWelcomeWindow, null));
		}

		/// <summary>
		/// The controller decides the new visibility; this handler only reports the click.
		/// </summary>
		private void m_viewTaskGuideMenuItem_Click(object sender, System.EventArgs e)
		{
			OnApplicationEvent(new ApplicationEventArgs(ApplicationEventType.ToggleTaskGuide, null));
		}

		private void m_viewToolbarMenuItem_Click(object sender, System.EventArgs e)
		{
			OnApplicationEvent(new ApplicationEventArgs(ApplicationEventType.ToggleToolbar, null));
		}

		private void m_viewRefreshMenuItem_Click(object sender, System.EventArgs e)
		{
			OnApplicationEvent(new ApplicationEventArgs(ApplicationEventType.Refresh, null));
		}

		private void m_viewIOControlMenuItem_Click(object sender, System.EventArgs e)
		{
			OnApplicationEvent(new ApplicationEventArgs(ApplicationEventType.ViewIOControl, null));
		}

		/// <summary>
		/// Also raised by the toolbar's AddInterface button.
		/// </summary>
		private void m_interfaceAddMenuItem_Click(object sender, System.EventArgs e)
		{
			OnApplicationEvent(new ApplicationEventArgs(ApplicationEventType.AddInterface, null));
		}
		/// <summary>
		/// Also raised by the toolbar's ChangeProperties button.
		/// </summary>
		private void m_interfaceModifyMenuItem_Click(object sender, System.EventArgs e)
		{
			OnApplicationEvent(new ApplicationEventArgs(ApplicationEventType.ModifyProperties, null));
		}

		private void m_interfaceDeleteMenuItem_Click(object sender, System.EventArgs e)
		{
			OnApplicationEvent(new ApplicationEventArgs(ApplicationEventType.DeleteInterface, null));
		}

		private void m_interfaceIgnoreMenuItem_Click(object sender, System.EventArgs e)
		{
			OnApplicationEvent(new ApplicationEventArgs(ApplicationEventType.IgnoreInterface, null));
		}

		private void m_interfaceStopIgnoringMenuItem_Click(object sender, System.EventArgs e)
		{
			OnApplicationEvent(new ApplicationEventArgs(ApplicationEventType.CancelIgnoreInterface, null));
		}

		private void m_interfaceRenameMenuItem_Click(object sender, System.EventArgs e)
		{
			OnApplicationEvent(new ApplicationEventArgs(ApplicationEventType.RenameIIOInterface, null));
		}

		private void m_interfaceRefreshMenuItem_Click(object sender, System.EventArgs e)
		{
			OnApplicationEvent(new ApplicationEventArgs(ApplicationEventType.RefreshSelectedIOInterface, null));
		}

		private void m_instrumentDeleteMenuItem_Click(object sender, System.EventArgs e)
		{
			OnApplicationEvent(new ApplicationEventArgs(ApplicationEventType.DeleteInstrument, null));
		}

		/// <summary>
		/// The toolbar's EditAlias button raises the same event.
		/// </summary>
		private void m_instrumentAddVisaAliasMenuItem_Click(object sender, System.EventArgs e)
		{
			OnApplicationEvent(new ApplicationEventArgs(ApplicationEventType.AddVisaAlias, null));
		}

		/// <summary>
		/// The toolbar's StartIio button raises the same event.
		/// </summary>
		private void m_toolsInteractiveIoMenuItem_Click(object sender, System.EventArgs e)
		{
			OnApplicationEvent(new ApplicationEventArgs(ApplicationEventType.LaunchInteractiveIO, null));
		}

		private void m_toolsViFind32MenuItem_Click(object sender, System.EventArgs e)
		{
			OnApplicationEvent(new ApplicationEventArgs(ApplicationEventType.LaunchViFind32, null));
		}

		private void m_toolsVisaAssistantMenuItem_Click(object sender, System.EventArgs e)
		{
			OnApplicationEvent(new ApplicationEventArgs(ApplicationEventType.LaunchVisaAssistant, null));
		}

		private void m_toolsRemoteIoServerConfigureMenuItem_Click(object sender, System.EventArgs e)
		{
			OnApplicationEvent(new ApplicationEventArgs(ApplicationEventType.LaunchRemoteIoServerConfigure, null));
		}

		private void m_toolsRemoteIoServerStartMenuItem_Click(object sender, System.EventArgs e)
		{
			OnApplicationEvent(new ApplicationEventArgs(ApplicationEventType.LaunchRemoteIoServerStart, null));
		}

		private void m_toolsRemoteIoServerStopMenuItem_Click(object sender, System.EventArgs e)
		{
			OnApplicationEvent(new ApplicationEventArgs(ApplicationEventType.LaunchRemoteIoServerStop, null));
		}

		private void m_toolsOptionsMenuItem_Click(object sender, System.EventArgs e)
		{
			OnApplicationEvent(new ApplicationEventArgs(ApplicationEventType.LaunchOptions, null));
		}

		private void m_toolsEditVxiResourceManagerMenuItem_Click(object sender, System.EventArgs e)
		{
			OnApplicationEvent(new ApplicationEventArgs(ApplicationEventType.EditVxiResourceManager, null));
		}

		private void m_toolsRefreshVxiResourceManagerMenuItem_Click(object sender, System.EventArgs e)
		{
			OnApplicationEvent(new ApplicationEventArgs(ApplicationEventType.RefreshVxiResourceManager, null));
		}

		/// <summary>
		/// Although the item is named Hide, it raises a toggle. Its check mark is refreshed from
		/// the controller the next time the submenu opens.
		/// </summary>
		private void m_toolsHideVxiResourceManagerMenuItem_Click(object sender, System.EventArgs e)
		{
			OnApplicationEvent(new ApplicationEventArgs(ApplicationEventType.ToggleShowVxiResourceManager, null));
		}

		private void m_toolsViewEventViewerMenuItem_Click(object sender, System.EventArgs e)
		{
			OnApplicationEvent(new ApplicationEventArgs(ApplicationEventType.ViewEventViewer, null));
		}

		private void m_helpHelpTopicsMenuItem_Click(object sender, System.EventArgs e)
		{
			OnApplicationEvent(new ApplicationEventArgs(ApplicationEventType.OpenHelpTopics, null));
		}

		private void m_programmingSamplesMenuItem_Click(object sender, System.EventArgs e)
		{
			OnApplicationEvent(new ApplicationEventArgs(ApplicationEventType.LaunchProgrammingSamples, null));
		}

		private void m_helpInstallInformationMenuItem_Click(object sender, System.EventArgs e)
		{
			OnApplicationEvent(new ApplicationEventArgs(ApplicationEventType.OpenHelpInstallInfo, null));
		}

		private void m_helpAboutMenuItem_Click(object sender, System.EventArgs e)
		{
			OnApplicationEvent(new ApplicationEventArgs(ApplicationEventType.LaunchAbout, null));
		}

		private void m_helpManualsGettingStartedMenuItem_Click(object sender, System.EventArgs e)
		{
			OnApplicationEvent(new ApplicationEventArgs(ApplicationEventType.OpenGettingStartedHelp, null));
		}

		private void m_helpManualsConnectivityGuideMenuItem_Click(object sender, System.EventArgs e)
		{
			OnApplicationEvent(new ApplicationEventArgs(ApplicationEventType.OpenConnectivityGuide, null));
		}

		private void m_helpManualsSICLGuideMenuItem_Click(object sender, System.EventArgs e)
		{
			OnApplicationEvent(new ApplicationEventArgs(ApplicationEventType.OpenSiclGuide, null));
		}

		private void m_helpManualsVISAGuideMenuItem_Click(object sender, System.EventArgs e)
		{
			OnApplicationEvent(new ApplicationEventArgs(ApplicationEventType.OpenVisaGuide, null));
		}

		private void m_helpManuals82350GuideMenuItem_Click(object sender, System.EventArgs e)
		{
			OnApplicationEvent(new ApplicationEventArgs(ApplicationEventType.OpenAgilent82350Guide, null));
		}

		private void m_helpManuals82357GuideMenuItem_Click(object sender, System.EventArgs e)
		{
			OnApplicationEvent(new ApplicationEventArgs(ApplicationEventType.OpenAgilent82357Guide, null));
		}

		private void m_helpManualsE5810GuideMenuItem_Click(object sender, System.EventArgs e)
		{
			OnApplicationEvent(new ApplicationEventArgs(ApplicationEventType.OpenAgilentE5810Guide, null));
		}

		private void m_helpManualsE5805GuideMenuItem_Click(object sender, System.EventArgs e)
		{
			OnApplicationEvent(new ApplicationEventArgs(ApplicationEventType.OpenAgilentE5805Guide, null));
		}

		private void m_helpManualsE5813GuideMenuItem_Click(object sender, System.EventArgs e)
		{
			OnApplicationEvent(new ApplicationEventArgs(ApplicationEventType.OpenAgilentE5813Guide, null));
		}

		private void m_helpManualsAgt488HelpMenuItem_Click(object sender, System.EventArgs e)
		{
			OnApplicationEvent(new ApplicationEventArgs(ApplicationEventType.OpenAgilent488Help, null));
		}

		private void m_helpManualsSuiteHelpMenuItem_Click(object sender, System.EventArgs e)
		{
			OnApplicationEvent(new ApplicationEventArgs(ApplicationEventType.OpenSuiteHelp, null));
		}

		private void m_helpManualsSICLHelpMenuItem_Click(object sender, System.EventArgs e)
		{
			OnApplicationEvent(new ApplicationEventArgs(ApplicationEventType.OpenSiclHelp, null));
		}

		private void m_helpManualsVISAHelpMenuItem_Click(object sender, System.EventArgs e)
		{
			OnApplicationEvent(new ApplicationEventArgs(ApplicationEventType.OpenVisaHelp, null));
		}

		private void m_helpManualsVISACOMHelpMenuItem_Click(object sender, System.EventArgs e)
		{
			OnApplicationEvent(new ApplicationEventArgs(ApplicationEventType.OpenVisaComHelp, null));
		}

		private void m_helpManualsIOLibReadMeMenuItem_Click(object sender, System.EventArgs e)
		{
			OnApplicationEvent(new ApplicationEventArgs(ApplicationEventType.OpenIoLibReadMe, null));
		}

		private void m_helpAgilentWebSupportMenuItem_Click(object sender, System.EventArgs e)
		{
			OnApplicationEvent(new ApplicationEventArgs(ApplicationEventType.OpenAgilentWebSupport, null));
		}

		private void m_helpAgilentWebDriversMenuItem_Click(object sender, System.EventArgs e)
		{
			OnApplicationEvent(new ApplicationEventArgs(ApplicationEventType.OpenAgilentDrivers, null));
		}

		private void m_helpAgilentWebAdnMenuItem_Click(object sender, System.EventArgs e)
		{
			OnApplicationEvent(new ApplicationEventArgs(ApplicationEventType.OpenAgilentWebApplicationNotes, null));
		}

		private void m_helpAgilentWebHomePageMenuItem_Click(object sender, System.EventArgs e)
		{
			OnApplicationEvent(new ApplicationEventArgs(ApplicationEventType.OpenAgilentWebHomePage, null));
		}

		private void m_helpAgilentWebIoLibrariesMenuItem_Click(object sender, System.EventArgs e)
		{
			OnApplicationEvent(new ApplicationEventArgs(ApplicationEventType.OpenAgilentIoLibraries, null));
		}

		/// <summary>
		/// The toolbar's AddInstrument button raises the same event.
		/// </summary>
		private void m_interfaceAddInstrumentMenuItem_Click(object sender, System.EventArgs e)
		{
			OnApplicationEvent(new ApplicationEventArgs(ApplicationEventType.AddInstrument, null));
		}
		#endregion

		#region Toolbar Event Handlers
		/// <summary>
		/// Maps the clicked button to its position, and from there to an event. The case labels use
		/// ToolbarButtonIndex, so they stay right only while the button order matches that enum.
		/// </summary>
		private void m_toolbar_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			switch (m_toolbar.Buttons.IndexOf(e.Button))
			{
				case (int) ToolbarButtonIndex.Refresh:
					OnApplicationEvent(new ApplicationEventArgs(ApplicationEventType.Refresh, null));
					break;

				case (int) ToolbarButtonIndex.Undo:
					OnApplicationEvent(new ApplicationEventArgs(ApplicationEventType.Undo, null));
					break;

				case (int) ToolbarButtonIndex.ChangeProperties:
					OnApplicationEvent(new ApplicationEventArgs(ApplicationEventType.ModifyProperties, null));
					break;

				case (int) ToolbarButtonIndex.StartIio:
					OnApplicationEvent(new ApplicationEventArgs(ApplicationEventType.LaunchInteractiveIO, null));
					break;

				case (int) ToolbarButtonIndex.AddInstrument:
					OnApplicationEvent(new ApplicationEventArgs(ApplicationEventType.AddInstrument, null));
					break;

				case (int) ToolbarButtonIndex.AddInterface:
					OnApplicationEvent(new ApplicationEventArgs(ApplicationEventType.AddInterface, null));
					break;

				case (int) ToolbarButtonIndex.EditAlias:
					// The EditAlias button raises AddVisaAlias, the same event as the Interface
					// menu's alias item.
					OnApplicationEvent(new ApplicationEventArgs(ApplicationEventType.AddVisaAlias, null));
					break;

				// Delete picks its event by selection type. With the system or nothing selected,
				// no event is raised.
				case (int) ToolbarButtonIndex.Delete:
					ApplicationEventArgs args = null;
					if (m_controller.SelectedIocElement is IocInterface)
					{
						args = new ApplicationEventArgs(ApplicationEventType.DeleteInterface, null);
					}
					else if (m_controller.SelectedIocElement is IocDevice)
					{
						args = new ApplicationEventArgs(ApplicationEventType.DeleteInstrument, null);
					}
					else if (m_controller.SelectedIocElement is IocVisaAlias)
					{
						args = new ApplicationEventArgs(ApplicationEventType.DeleteVisaAlias, null);
					}
					if (args != null)
					{
						OnApplicationEvent(args);
					}
					break;
			}
		}
		#endregion

		#region Context Menu Event Handlers
		/// <summary>
		/// Full refresh, the same event as F5, the View menu item and the toolbar's Refresh button.
		/// </summary>
		private void m_refreshAllMenuItem_Click(object sender, System.EventArgs e)
		{
			OnApplicationEvent(new ApplicationEventArgs(ApplicationEventType.Refresh, null));
		}

		/// <summary>
		/// Refresh Item raises LocalizedReset rather than the full Refresh used above.
		/// </summary>
		private void m_refreshItemMenuItem_Click(object sender, System.EventArgs e)
		{
			OnApplicationEvent(new ApplicationEventArgs(ApplicationEventType.LocalizedReset, null));
		}

		/// <summary>
		/// Reached only when the popup has enabled the item, which requires a warning without a
		/// failure.
		/// </summary>
		private void m_acceptChangesMenuItem_Click(object sender, System.EventArgs e)
		{
			OnApplicationEvent(new ApplicationEventArgs(ApplicationEventType.AcceptChanges, null));
		}

		/// <summary>
		/// Uses the same type dispatch as the toolbar's Delete button. The Delete key instead
		/// raises the generic Delete event.
		/// </summary>
		private void m_deleteMenuItem_Click(object sender, System.EventArgs e)
		{
			ApplicationEventArgs args = null;
			if (m_controller.SelectedIocElement is IocInterface)
			{
				args = new ApplicationEventArgs(ApplicationEventType.DeleteInterface, null);
			}
			else if (m_controller.SelectedIocElement is IocDevice)
			{
				args = new ApplicationEventArgs(ApplicationEventType.DeleteInstrument, null);
			}
			else if (m_controller.SelectedIocElement is IocVisaAlias)
			{
				args = new ApplicationEventArgs(ApplicationEventType.DeleteVisaAlias, null);
			}
			if (args != null)
			{
				OnApplicationEvent(args);
			}
		}

		/// <summary>
		/// Reached only when the popup has enabled it, which happens for an enabled
		/// IocInstrumentTcpip device.
		/// </summary>
		private void m_instrumentWebInterfaceMenuItem_Click(object sender, System.EventArgs e)
		{
			OnApplicationEvent(new ApplicationEventArgs(ApplicationEventType.InstrumentWebInterface, null));
		}
		#endregion

		#region Timer Event Handlers
		/// <summary>
		/// One-shot: the timer disables itself before raising UpdateRefresh, so several
		/// configuration changes that arrive before the tick produce a single refresh. The busy
		/// flag makes any tick that starts while a previous one is still inside the event return at
		/// once.
		/// </summary>
		private void m_refreshTimer_Tick(object sender, System.EventArgs e)
		{
			if (m_refreshTimerBusy)
			{
				return;
			}
			else
			{
				m_refreshTimerBusy = true;
				m_refreshTimer.Enabled = false;
				OnApplicationEvent(new ApplicationEventArgs(ApplicationEventType.UpdateRefresh, null));
				m_refreshTimerBusy = false;
			}
		}

		private void m_updateRemoteIoTimer_Tick(object sender, System.EventArgs e)
		{
			// One-shot, like the refresh timer. It is re-armed by each RemoteIoServerStatusChanged event.
			m_updateRemoteIoTimer.Enabled = false;
			OnApplicationEvent(new ApplicationEventArgs(ApplicationEventType.UpdateLocalRemoteIoControl, null));
		}

		/// <summary>
		/// Load enables this timer with the default designer interval, so the tick arrives after
		/// the window is shown. The timer disables itself first, so secondary discovery runs once.
		/// </summary>
		private void m_startupTimer_Tick(object sender, System.EventArgs e)
		{
			m_startupTimer.Enabled = false;
			OnApplicationEvent(new ApplicationEventArgs(ApplicationEventType.StartupSecondaryDiscovery, null));
			// After discovery returns, Focus brings the window forward and Refresh repaints it.
			this.Focus();
			Refresh();
			return;
		}
		#endregion

		#region Form Event Handlers
		/// <summary>
		/// Runs once before the form is first shown. It closes the splash screen, builds the
		/// toolbar images, restores geometry and panel state from user settings inside a layout
		/// suspension, and arms the startup timer.
		/// </summary>
		private void ApplicationWindow_Load(object sender, System.EventArgs e)
		{
			// Close the splash screen
			SplashManager.CloseSplash();

			// Load the toolbar images; a failure is logged
			ImageList imageList = new ImageList();
			// A fresh list replaces the one set in the designer. Each image index is handed out as
			// its image is added, so every image and its button stay paired.
			m_toolbar.ImageList = imageList;
			try
			{
				int index = 0;

				Icon icon = (Icon) ResMgr.GetObject("Toolbar.Refresh");
				imageList.Images.Add(icon);
				// index++ hands out 0, 1, 2 and so on, in the order of the Add calls.
				m_toolbar.Buttons[(int) ToolbarButtonIndex.Refresh].ImageIndex = index++;

				icon = (Icon) ResMgr.GetObject("Toolbar.Undo");
				imageList.Images.Add(icon);
				m_toolbar.Buttons[(int) ToolbarButtonIndex.Undo].ImageIndex = index++;

				icon = (Icon) ResMgr.GetObject("Toolbar.ChangeProperties");
				imageList.Images.Add(icon);
				m_toolbar.Buttons[(int) ToolbarButtonIndex.ChangeProperties].ImageIndex = index++;

				icon = (Icon) ResMgr.GetObject("Toolbar.IIO");
				imageList.Images.Add(icon);
				m_toolbar.Buttons[(int) ToolbarButtonIndex.StartIio].ImageIndex = index++;

				icon = (Icon) ResMgr.GetObject("Toolbar.AddInstrument");
				imageList.Images.Add(icon);
				m_toolbar.Buttons[(int) ToolbarButtonIndex.AddInstrument].ImageIndex = index++;

				icon = (Icon) ResMgr.GetObject("Toolbar.AddInterface");
				imageList.Images.Add(icon);
				m_toolbar.Buttons[(int) ToolbarButtonIndex.AddInterface].ImageIndex = index++;

				icon = (Icon) ResMgr.GetObject("Toolbar.EditAlias");
				imageList.Images.Add(icon);
				m_toolbar.Buttons[(int) ToolbarButtonIndex.EditAlias].ImageIndex = index++;

				icon = (Icon) ResMgr.GetObject("Toolbar.Delete");
				imageList.Images.Add(icon);
				m_toolbar.Buttons[(int) ToolbarButtonIndex.Delete].ImageIndex = index++;
			}
			catch (Exception ex)
			{
				// An exception ends image loading. Buttons after the failing one get no image, but
				// Load continues.
				IoLog.Error(ex.ToString(), "ApplicationWindow.ApplicationWindow_Load");
			}

			SuspendLayout();

			// Set the size of the form
			string state = m_settings.UserSettings.GetValue("Application.ApplicationWindowState");
			// Any stored value other than the exact string Maximized gives a normal window.
			if (state == "Maximized")
			{
				WindowState = FormWindowState.Maximized;
			}
			else
			{
				WindowState = FormWindowState.Normal;
			}

			string savedWidth = m_settings.UserSettings.GetValue("Application.ApplicationWidth");
			// Convert.ToInt32 turns a null string into 0, which the check below replaces with the
			// default. Text that is not a number throws.
			int width = Convert.ToInt32(savedWidth);

			string savedHeight = m_settings.UserSettings.GetValue("Application.ApplicationHeight");
			int height = Convert.ToInt32(savedHeight);

			// Both dimensions fall back together. For example, a saved size of 800 by 0 becomes
			// the default width and the default height, not 800 by the default height.
			if (width <= 0 || height <= 0)
			{
				width = Convert.ToInt32(SettingsConstants.UserSetting_ApplicationWidth_DefaultValue);
				height = Convert.ToInt32(SettingsConstants.UserSetting_ApplicationHeight_DefaultValue);
			}

			Size = new Size(width, height);

			// Set the location of the form
			string savedX = m_settings.UserSettings.GetValue("Application.ApplicationX");
			int x = Convert.ToInt32(savedX);

			string savedY = m_settings.UserSettings.GetValue("Application.ApplicationY");
			int y = Convert.ToInt32(savedY);

			// Each coordinate falls back on its own, and 0 also counts as missing. For example, a
			// saved position of -4, 120 becomes the default X with Y kept at 120.
			if (x <= 0)
			{
				x = Convert.ToInt32(SettingsConstants.UserSetting_ApplicationX_DefaultValue);
			}
			if (y <= 0)
			{
				y = Convert.ToInt32(SettingsConstants.UserSetting_ApplicationY_DefaultValue);
			}

			Location = new Point(x, y);

			// Set the size of the left side task guide viewing pane
			string savedPanelWidth = m_settings.UserSettings.GetValue("Application.GuidePanelWidth");
			int panelWidth = Convert.ToInt32(savedPanelWidth);

			string savedPanelHeight = m_settings.UserSettings.GetValue("Application.GuidePanelHeight");
			int panelHeight = Convert.ToInt32(savedPanelHeight);

			// Panel sizes are applied as read, with no check. A missing value gives 0.
			GuidePanelSize = new Size(panelWidth, panelHeight);

			// Set the size of the main operational view pane
			string savedMainPanelWidth = m_settings.UserSettings.GetValue("Application.MainPanelWidth");
			int mainPanelWidth = Convert.ToInt32(savedMainPanelWidth);

			string savedMainPanelHeight = m_settings.UserSettings.GetValue("Application.MainPanelHeight");
			int mainPanelHeight = Convert.ToInt32(savedMainPanelHeight);

			MainPanelSize = new Size(mainPanelWidth, mainPanelHeight);

			// Show/hide task guide and toolbar
			string savedGuideVisible = m_settings.UserSettings.GetValue("Application.TaskGuideVisible");
			// Convert.ToBoolean gives false for a null string, so a missing setting hides the
			// panel or toolbar.
			GuideVisible = Convert.ToBoolean(savedGuideVisible);

			string savedToolbarVisible = m_settings.UserSettings.GetValue("Application.ToolbarVisible");
			ToolbarVisible = Convert.ToBoolean(savedToolbarVisible);

			// The window does not stay above other windows.
			TopMost = false;

			// Applies the size, location and panel changes in one layout pass.
			ResumeLayout();

			// Do these actions once the window is up
			m_startupTimer.Enabled = true;
		}

		private void ApplicationWindow_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// The controller's Application.Exit raises Closing once more: the exit is under way, so
			// that close goes ahead.
			if (m_exitSent)
			{
				return;
			}
			// Under Mono, Application.Exit in a dialog's message loop (the error report's, after
			// an exception in a dialog) ends only that loop, and the main loop would wait for this
			// disposed window for ever: the dialogs are closed first, and this window closes from
			// the main loop once their loops have ended.
			bool dialogOpen = false;
			// The open forms are copied into a list first, because closing a form changes
			// Application.OpenForms during the loop.
			foreach (Form form in new System.Collections.ArrayList(Application.OpenForms))
			{
				// Only modal forms are closed; modeless ones stay open.
				if (form.Modal)
				{
					dialogOpen = true;
					form.Close();
				}
			}
			if (dialogOpen)
			{
				// This close is cancelled. The timer below calls Close again every 50 ms until no
				// modal form remains.
				e.Cancel = true;
				// Created once and owned by components. Later retries find it already running, so
				// no second timer is added.
				if (m_closeAfterDialogsTimer == null)
				{
					m_closeAfterDialogsTimer = new System.Windows.Forms.Timer(components);
					m_closeAfterDialogsTimer.Interval = 50;
					// Each tick calls Close, which re-enters this handler. The handler either
					// retries again or goes ahead once the dialogs are gone.
					m_closeAfterDialogsTimer.Tick += delegate {Close();};
					m_closeAfterDialogsTimer.Start();
				}
				return;
			}
			// Set before the event is raised, so a Close made while the controller handles
			// ExitApplication passes straight through the check at the top.
			m_exitSent = true;

			// Raised directly on the event field, so a subscriber is required at this point.
			SendApplicationEvent(this, new ApplicationEventArgs(ApplicationEventType.ExitApplication, null));

			// Save off our settings regardless of what is pending because we might not exit
			string width = Size.Width.ToString();
			string height = Size.Height.ToString();

			string x = Location.X.ToString();
			string y = Location.Y.ToString();

			// A minimized window would otherwise save its off-screen geometry.
			if (WindowState == FormWindowState.Minimized)
			{
				// A minimized window's geometry lies off the screen,
				// so save the default geometry instead.
				width = SettingsConstants.UserSetting_ApplicationWidth_DefaultValue;
				height = SettingsConstants.UserSetting_ApplicationHeight_DefaultValue;
				x = SettingsConstants.UserSetting_ApplicationX_DefaultValue;
				y = SettingsConstants.UserSetting_ApplicationY_DefaultValue;
			}
			else
			{
				// Uses the same fallback rules as Load. Size falls back as a pair, X and Y each on
				// their own, and values of 0 count as missing.
				if (Size.Width <= 0 || Size.Height <= 0)
				{
					width = SettingsConstants.UserSetting_ApplicationWidth_DefaultValue;
					height = SettingsConstants.UserSetting_ApplicationHeight_DefaultValue;
				}

				if (Location.X <= 0)
				{
					x= SettingsConstants.UserSetting_ApplicationX_DefaultValue;
				}
				if (Location.Y <= 0)
				{
					y = SettingsConstants.UserSetting_ApplicationY_DefaultValue;
				}
			}

			m_settings.UserSettings.SetValue("Application.ApplicationWidth", width);
			m_settings.UserSettings.SetValue("Application.ApplicationHeight", height);
			m_settings.UserSettings.SetValue("Application.ApplicationX", x);
			m_settings.UserSettings.SetValue("Application.ApplicationY", y);

			// Written as Normal whatever the current state, so the next Load opens a normal
			// window.
			m_settings.UserSettings.SetValue("Application.ApplicationWindowState", "Normal");

			// Visibility is stored as the text of a bool, which Convert.ToBoolean in Load reads
			// back.
			m_settings.UserSettings.SetValue("Application.TaskGuideVisible", GuideVisible.ToString());
			m_settings.UserSettings.SetValue("Application.ToolbarVisible", ToolbarVisible.ToString());
			m_settings.UserSettings.SetValue("Application.GuidePanelWidth", GuidePanelSize.Width.ToString());
			m_settings.UserSettings.SetValue("Application.GuidePanelHeight", GuidePanelSize.Height.ToString());
			m_settings.UserSettings.SetValue("Application.MainPanelWidth", MainPanelSize.Width.ToString());
			m_settings.UserSettings.SetValue("Application.MainPanelHeight", MainPanelSize.Height.ToString());

			// The close itself is always cancelled here. The form closes when the controller's
			// exit raises Closing again, which the m_exitSent check lets through.
			e.Cancel = true;
		}

		/// <summary>
		/// F1 anywhere in the form opens the help keyword index at the Explorer entry. Handled
		/// marks the request as served so it does not travel further.
		/// </summary>
		private void ApplicationWindow_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs helpEvent)
		{
			m_help.ShowHelp(this, HelpNavigator.KeywordIndex, "Explorer");
			helpEvent.Handled = true;
		}

		/// <summary>
		/// KeyPreview is set in InitializeComponent, so the form sees these keys before the focused
		/// child control. F5 raises a full Refresh. Delete raises the generic Delete event instead
		/// of choosing by selection type as the menu and toolbar do.
		/// </summary>
		private void ApplicationWindow_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			switch (e.KeyValue)
			{
				case (int) Keys.F5:
					OnApplicationEvent(new ApplicationEventArgs(ApplicationEventType.Refresh, null));
					e.Handled = true;
					break;

				case (int) Keys.Delete:
					OnApplicationEvent(new ApplicationEventArgs(ApplicationEventType.Delete, null));
					e.Handled = true;
					break;
			}
		}
		#endregion

		#region Router Timer Event Handler
		/// <summary>
		/// Checks router state while holding a lock on the timer object. Worked example: after
		/// Start488RouterMonitor, the first check comes at 10 s. A bad result shows the error and
		/// rechecks at 12 s, 14 s and so on, until a good result clears the panel and stops the
		/// timer.
		/// </summary>
		private void m_488RouterTimer_Tick(object sender, System.EventArgs e)
		{
			// Object lock for the router timer
			System.Threading.Monitor.Enter(m_488RouterTimer);

			try
			{
				if (!IocUtility.GpibDash32StateOK())
				{
					string routerMessage = ResMgr.GetString("Status_RouterStateError");
					// The error borrows the parked warning icon, just as the reboot notice does.
					m_statusbar.Panels[(int) StatusPanelIndex.MainStatusPanel].Icon = m_statusbar.Panels[(int) StatusPanelIndex.ParkedIconPanel].Icon;
					m_statusbar.Panels[(int) StatusPanelIndex.MainStatusPanel].Text = routerMessage;

					// The shorter interval applies to every retry after the first failure.
					m_488RouterTimer.Interval = 2000;
					m_488RouterTimer.Enabled = true;
					m_488RouterTimer.Start();
				}
				else
				{
					// Clears the main panel whatever text it held, not only the router message.
					m_statusbar.Panels[(int) StatusPanelIndex.MainStatusPanel].Icon = null;
					m_statusbar.Panels[(int) StatusPanelIndex.MainStatusPanel].Text = String.Empty;

					m_488RouterTimer.Enabled = false;
					m_488RouterTimer.Stop();
				}
			}
			finally
			{
				// Release the object lock
				System.Threading.Monitor.Exit(m_488RouterTimer);
			}
		}
		#endregion

		#region Interface Implementation
		/// <summary>
		/// Arms the router check. Each call sets the 10 s interval again before starting the timer.
		/// </summary>
		public void Start488RouterMonitor()
		{
			m_488RouterTimer.Interval = 10000;
			m_488RouterTimer.Enabled = true;
			m_488RouterTimer.Start();
		}
		#endregion

		#region Event Routines

		/// <summary>
		/// Signature used to re-post ReceiveApplicationEvent onto the UI thread.
		/// </summary>
		public delegate void DelegateForReceiveApplicationEvent(object sender, ApplicationEventArgs e);

		/// <summary>
		/// Entry point for watcher events, which may arrive on another thread. In that case the
		/// call is re-posted with BeginInvoke, so the caller does not wait and the body runs later
		/// on the UI thread. There, two pairs of sender and event type each arm a one-shot timer at
		/// 10 ms. Anything else, including a matching event type from a different sender, is logged
		/// as unrecognized.
		/// </summary>
		public void ReceiveApplicationEvent(object sender, ApplicationEventArgs e)
		{
			// if we are being accessed from a non-GUI thread (MarshalByRefObject)
			if (this.InvokeRequired)
			{
				DelegateForReceiveApplicationEvent invoker = new DelegateForReceiveApplicationEvent(this.ReceiveApplicationEvent);
				// BeginInvoke needs the window handle to exist, so events can be marshalled only
				// once the form has been created.
				this.BeginInvoke(invoker, new object[] {sender, e});
			}
			else
			{
				// A null sender or null arguments are dropped without logging.
				if (sender == null) return;
				if (e == null) return;

				// ConfigWatcher tripped a refresh
				if (sender is ConfigurationWatcher && e.EventType == ApplicationEventType.RunningConfigurationDataChanged)
				{
					// Arming a timer rather than acting at once defers the refresh until the
					// message loop runs. Changes that arrive before the tick collapse into one
					// UpdateRefresh.
					m_refreshTimer.Interval = 10;
					m_refreshTimer.Enabled = true;
					return;
				}

				if (sender is RemoteIoWatcher && e.EventType == ApplicationEventType.RemoteIoServerStatusChanged)
				{
					// Deferred in the same way as the refresh, and handled by
					// m_updateRemoteIoTimer_Tick.
					m_updateRemoteIoTimer.Interval = 10;
					m_updateRemoteIoTimer.Enabled = true;
					return;
				}

				IoLog.Error(String.Format("Unrecognized sender {0} and/or event type {1}", sender.GetType().ToString(), e.EventType.ToString()),
					"ApplicationWindow.ReceiveApplicationEvent");
			}
		}

		// Controller wants to use us
		public event ApplicationEventHandler SendApplicationEvent;
		/// <summary>
		/// The null test lets the form run with no subscriber. Handlers receive this window as the
		/// sender.
		/// </summary>
		private void OnApplicationEvent(ApplicationEventArgs e)
		{
			if (SendApplicationEvent != null) SendApplicationEvent(this, e);
		}

		// We want someone to receive a progress event from us
		public event ProgressEventHandler SendProgressEvent;
		/// <summary>
		/// Follows the same null-tested pattern for progress events.
		/// </summary>
		private void OnProgressEvent(ProgressEventArgs e)
		{
			if (SendProgressEvent != null) SendProgressEvent(this, e);
		}
		#endregion
	}
}
