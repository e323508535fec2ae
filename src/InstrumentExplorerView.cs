/*
 * Hosts a tree above a resizable properties pane and turns tree actions into events for its
 * subscribers. The IocExplorer built in the constructor fills the tree, and selection events are
 * dropped while it reports Updating. A right-click builds a fresh menu from the node's element
 * type and state, lets SendContextMenuEvent subscribers extend it, then shows it. Each built-in
 * item carries its event type in Tag and sends it with the node the menu was built for. Shutdown
 * detaches the handlers and disposes what the view still holds.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Agilent.TMFramework.Connectivity
{
	/// <summary>
	/// The instrument explorer: the tree of the I/O configuration above a properties pane. It
	/// creates the IocExplorer that fills and changes the tree. Selecting a node sends
	/// ExplorerContextChanged (the node) and ShowPropertiesPanel (its element); right-clicking a
	/// node selects it, sends SendContextMenuEvent with the node and a menu of its actions, then
	/// shows that menu.
	/// </summary>
	public class InstrumentExplorerView : UserControl
	{
		#region Constructors
		public InstrumentExplorerView(ApplicationServices services)
		{
			m_titleLabel = new Label();
			m_titleLabel.Dock = DockStyle.Top;
			m_titleLabel.Height = 20;
			m_titleLabel.TextAlign = ContentAlignment.MiddleLeft;
			m_treeView = new TreeView();
			m_treeView.Dock = DockStyle.Fill;
			// Keeps the selected node highlighted while focus is in the properties pane.
			m_treeView.HideSelection = false;
			m_splitter = new Splitter();
			m_splitter.Dock = DockStyle.Bottom;
			m_propertiesPanel = new Panel();
			m_propertiesPanel.Dock = DockStyle.Bottom;
			m_propertiesPanel.Height = 160;
			// WinForms docks in the reverse of this order. The title takes the top first and the
			// panel the bottom, the splitter sits just above the panel, and the tree, added first,
			// fills what remains.
			this.Controls.Add(m_treeView);
			this.Controls.Add(m_splitter);
			this.Controls.Add(m_propertiesPanel);
			this.Controls.Add(m_titleLabel);

			m_explorer = new IocExplorer(this, m_treeView, services);
			m_treeView.AfterSelect += new TreeViewEventHandler(this.m_treeView_AfterSelect);
			m_treeView.MouseUp += new MouseEventHandler(this.m_treeView_MouseUp);
		}
		#endregion

		#region Properties
		public IocExplorer IocExplorer
		{
			get {return m_explorer;}
		}

		public string ViewTitle
		{
			get {return m_titleLabel.Text;}
			set {m_titleLabel.Text = value;}
		}

		/// <summary>
		/// The control shown in the properties pane; setting it replaces (and disposes) the one
		/// shown before.
		/// </summary>
		public Control ActivePropertiesView
		{
			get {return m_activePropertiesView;}
			set
			{
				// The old view is disposed, so a caller must not keep using a control after
				// replacing it here.
				if (m_activePropertiesView != null)
				{
					m_propertiesPanel.Controls.Remove(m_activePropertiesView);
					m_activePropertiesView.Dispose();
				}
				m_activePropertiesView = value;
				if (m_activePropertiesView != null)
				{
					m_activePropertiesView.Dock = DockStyle.Fill;
					m_propertiesPanel.Controls.Add(m_activePropertiesView);
				}
			}
		}
		#endregion

		#region Public Methods
		/// <summary>
		/// Stops sending events and frees the properties view and the last context menu.
		/// </summary>
		public void Shutdown()
		{
			// Removing a new delegate instance works because delegates compare equal by target and
			// method.
			m_treeView.AfterSelect -= new TreeViewEventHandler(this.m_treeView_AfterSelect);
			m_treeView.MouseUp -= new MouseEventHandler(this.m_treeView_MouseUp);
			this.ActivePropertiesView = null;
			if (m_contextMenu != null)
			{
				m_contextMenu.Dispose();
				m_contextMenu = null;
			}
		}
		#endregion

		#region Internal Methods
		/// <summary>
		/// Tells the listeners that node is selected.
		/// </summary>
		internal void SendSelection(IxTreeNode node)
		{
			// The two events go in this order: listeners see the node as the context before being
			// asked to show its element's properties.
			OnApplicationEvent(new ApplicationEventArgs(ApplicationEventType.ExplorerContextChanged, node));
			OnApplicationEvent(new ApplicationEventArgs(ApplicationEventType.ShowPropertiesPanel, node.IocElement));
		}

		internal void OnApplicationEvent(ApplicationEventArgs e)
		{
			// Without a subscriber the event is simply dropped.
			if (SendApplicationEvent != null) SendApplicationEvent(this, e);
		}
		#endregion

		#region Event Handlers
		private void m_treeView_AfterSelect(object sender, TreeViewEventArgs e)
		{
			IxTreeNode node = e.Node as IxTreeNode;
			// Selections made while the explorer is updating the tree send nothing, and nodes that
			// are not IxTreeNode are ignored.
			if (!m_explorer.Updating && node != null)
			{
				SendSelection(node);
			}
		}

		private void m_treeView_MouseUp(object sender, MouseEventArgs e)
		{
			IxTreeNode node = m_treeView.GetNodeAt(e.X, e.Y) as IxTreeNode;
			// Only a right-button release over an IxTreeNode opens a menu; a click on empty space
			// does nothing.
			if (e.Button != MouseButtons.Right || node == null)
			{
				return;
			}
			// The node is selected first, so it is the current one before the menu appears.
			m_explorer.SetSelectedIxTreeNode(node);
			// The previous menu stays alive until the next right-click or Shutdown, and each of
			// them disposes it.
			if (m_contextMenu != null)
			{
				m_contextMenu.Dispose();
			}
			m_contextMenu = CreateContextMenu(node);
			// Here the node is the sender, not the view. Subscribers may add items, so the item
			// count is checked only after they run.
			if (SendContextMenuEvent != null) SendContextMenuEvent(node, new ContextMenuEventArgs(m_contextMenu));
			if (m_contextMenu.MenuItems.Count > 0)
			{
				m_contextMenu.Show(m_treeView, new Point(e.X, e.Y));
			}
		}

		private void ContextMenuItem_Click(object sender, EventArgs e)
		{
			MenuItem item = (MenuItem) sender;
			// The cast of Tag works only for items built by AddMenuItem. The node used is the one
			// saved when the menu was built, not the current selection.
			OnApplicationEvent(new ApplicationEventArgs((ApplicationEventType) item.Tag, m_contextMenuNode));
		}
		#endregion

		#region Private Methods
		/// <summary>
		/// The node's own actions, as the window's Interface menu offers them for it.
		/// </summary>
		private ContextMenu CreateContextMenu(IxTreeNode node)
		{
			// Saved for ContextMenuItem_Click, which runs after this method returns.
			m_contextMenuNode = node;
			ContextMenu menu = new ContextMenu();
			IocElement element = node.IocElement;
			// Example: the system root gets only Refresh All and Add Interface, and a VISA alias
			// gets Properties and Delete. A disabled interface gets a greyed Refresh, then Add
			// Instrument, Properties, Rename and Stop Ignoring, possibly Accept Changes, then
			// Delete.
			if (element is IocSystem)
			{
				AddMenuItem(menu, "ContextMenu_RefreshAll", ApplicationEventType.Refresh, true);
				AddMenuItem(menu, "ContextMenu_AddInterface", ApplicationEventType.AddInterface, true);
				return menu;
			}
			if (!(element is IocVisaAlias))
			{
				AddMenuItem(menu, "ContextMenu_Refresh", ApplicationEventType.LocalizedReset, !(element is IocInterface && element.Disabled));
			}
			if (element is IocInterface)
			{
				AddMenuItem(menu, "ContextMenu_AddInstrument", ApplicationEventType.AddInstrument, m_explorer.AddInstrumentAllowed(node));
			}
			if (element is IocDevice)
			{
				AddMenuItem(menu, "ContextMenu_AddVisaAlias", ApplicationEventType.AddVisaAlias, true);
			}
			AddMenuItem(menu, "ContextMenu_Properties", ApplicationEventType.ModifyProperties, true);
			if (element is IocVisaAlias)
			{
				AddMenuItem(menu, "ContextMenu_Delete", ApplicationEventType.DeleteVisaAlias, true);
				return menu;
			}
			AddMenuItem(menu, "ContextMenu_Rename", ApplicationEventType.RenameIIOInterface, true);
			if (element.Disabled)
			{
				AddMenuItem(menu, "ContextMenu_StopIgnoring", ApplicationEventType.CancelIgnoreInterface, true);
			}
			else
			{
				AddMenuItem(menu, "ContextMenu_Ignore", ApplicationEventType.IgnoreInterface, true);
			}
			// Accept Changes is offered for a warning only while the element has not also failed.
			if (element.Warning && !element.Failed)
			{
				AddMenuItem(menu, "ContextMenu_AcceptChanges", ApplicationEventType.AcceptChanges, true);
			}
			if (element is IocInstrumentTcpip && !element.Disabled)
			{
				AddMenuItem(menu, "ContextMenu_WebInterface", ApplicationEventType.InstrumentWebInterface, true);
			}
			// Any element that is not an interface by this point is deleted as an instrument.
			AddMenuItem(menu, "ContextMenu_Delete", (element is IocInterface) ? ApplicationEventType.DeleteInterface : ApplicationEventType.DeleteInstrument, true);
			return menu;
		}

		private void AddMenuItem(ContextMenu menu, string textKey, ApplicationEventType eventType, bool enabled)
		{
			MenuItem item = new MenuItem(ResMgr.GetString(textKey), new EventHandler(this.ContextMenuItem_Click));
			item.Tag = eventType;
			item.Enabled = enabled;
			menu.MenuItems.Add(item);
		}
		#endregion

		#region Events
		public event ApplicationEventHandler SendApplicationEvent;
		public event ContextMenuEventHandler SendContextMenuEvent;
		#endregion

		#region Member Variables
		private IocExplorer m_explorer;
		private Label m_titleLabel;
		private TreeView m_treeView;
		private Splitter m_splitter;
		private Panel m_propertiesPanel;
		private Control m_activePropertiesView;
		private ContextMenu m_contextMenu;
		private IxTreeNode m_contextMenuNode;
		#endregion
	}
}
