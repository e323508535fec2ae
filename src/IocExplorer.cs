using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Agilent.TMFramework.InternalUtils.WinForms;

namespace Agilent.TMFramework.Connectivity
{
	/// <summary>
	/// The instrument explorer's controller: it holds the configuration (ConfigurationModel),
	/// fills the explorer's tree from it, rediscovers it, changes it on the user's request and
	/// starts the LAN (remote I/O) server and the other helpers. Each change is saved through
	/// IocAgent and pushed on the undo stack with a copy of the configuration as it was before.
	/// A dialog's Cancel, or an empty or duplicate name or address, changes nothing.
	/// </summary>
	public class IocExplorer
	{
		#region Constructors
		internal IocExplorer(InstrumentExplorerView view, TreeView treeView, ApplicationServices services)
		{
			m_view = view;
			m_treeView = treeView;
			m_services = services;
			m_model = new IocSystem();
			BuildTree(null);
		}
		#endregion

		#region Properties
		public IxTreeNode RootIxTreeNode
		{
			get {return (m_treeView.Nodes.Count > 0) ? (IxTreeNode) m_treeView.Nodes[0] : null;}
		}

		/// <summary>
		/// The configuration: the computer with its interfaces, devices and aliases.
		/// </summary>
		public IocSystem ConfigurationModel
		{
			get {return m_model;}
		}

		/// <summary>
		/// True while the tree is being filled or selected from code.
		/// </summary>
		internal bool Updating
		{
			get {return m_updating;}
		}
		#endregion

		#region Discovery
		/// <summary>
		/// Loads the saved configuration, adds the interfaces found when auto-configuration is
		/// on and the instruments found when auto-discovery is on, marks what is not found or
		/// has changed, and fills the tree, telling progress each phase.
		/// </summary>
		public void ConfigureAll(IProgressDialog progress)
		{
			ProgressEventHandler report = null;
			if (progress != null)
			{
				report = delegate(object sender, ProgressEventArgs e) {progress.ReceiveProgressEvent(this, e);};
			}
			try
			{
				Report(report, ResMgr.GetString("Progress_LoadingConfiguration"));
				m_model = IocAgent.ConfigurationDataManager.Load();
				m_model.Discover(null, GetSetting(AutoConfigurationSetting), GetSetting(AutoDiscoverySetting), report);
			}
			catch (Exception e)
			{
				IoLog.Error(e.ToString(), "IocExplorer.ConfigureAll");
			}
			Report(report, ResMgr.GetString("Progress_BuildingTree"));
			BuildTree(SelectedIdentity);
		}

		/// <summary>
		/// Rediscovers everything: new instruments on the configured interfaces are added, new
		/// interfaces only when auto-configuration is on.
		/// </summary>
		public void DiscoverAll(IxTreeNode node, string title, string description)
		{
			Rediscover(null, true, SelectedIdentity, title, description);
		}

		/// <summary>
		/// Rediscovers the node's interface (adding new instruments on it) or device.
		/// </summary>
		public void DiscoverResource(IxTreeNode node, string title, string description)
		{
			IxTreeNode current = Resolve(node);
			Rediscover((current == null) ? null : current.IocElement, true, SelectedIdentity, title, description);
		}

		/// <summary>
		/// Reloads what another program saved, then finds the state of everything
		/// again, keeping the selection; it adds nothing found (or a deleted instrument would
		/// come back at once): the user's refresh does.
		/// </summary>
		public void DiscoverAllFromExternalEvent(IxTreeNode selectedNode, string title, string description)
		{
			try
			{
				m_model = IocAgent.ConfigurationDataManager.Load();
			}
			catch (Exception e)
			{
				IoLog.Error(e.ToString(), "IocExplorer.DiscoverAllFromExternalEvent");
			}
			Rediscover(null, false, IdentityOf(selectedNode), title, description);
		}

		/// <summary>
		/// Reloads what another program saved for the interface of one VISA id (e.g. GPIB0 or
		/// GPIB0::22::INSTR): the interface, its devices and their aliases; then rediscovers that
		/// interface's state, keeping the selection. An id of no interface reloads everything.
		/// </summary>
		public void DiscoverSelectedVisaIdFromExternalEvent(IxTreeNode selectedNode, string visaId, string title, string description)
		{
			string visaName = visaId.Split(new string[] {"::"}, StringSplitOptions.None)[0].Trim();
			IocInterface ioInterface = null;
			try
			{
				IocSystem saved = IocAgent.ConfigurationDataManager.Load();
				IocInterface savedInterface = saved.FindInterface(visaName);
				ioInterface = m_model.FindInterface(visaName);
				if (savedInterface == null && ioInterface == null)
				{
					DiscoverAllFromExternalEvent(selectedNode, title, description);
					return;
				}
				int index = (ioInterface == null) ? m_model.Interfaces.Count : m_model.Interfaces.IndexOf(ioInterface);
				if (ioInterface != null)
				{
					m_model.Interfaces.Remove(ioInterface);
				}
				if (savedInterface != null)
				{
					m_model.Interfaces.Insert(index, savedInterface);
				}
				Predicate<IocVisaAlias> onInterface = delegate(IocVisaAlias a) {return a.Resource.StartsWith(visaName + "::", StringComparison.OrdinalIgnoreCase);};
				m_model.Aliases.RemoveAll(onInterface);
				m_model.Aliases.AddRange(saved.Aliases.FindAll(onInterface));
				ioInterface = savedInterface;
			}
			catch (Exception e)
			{
				IoLog.Error(e.ToString(), "IocExplorer.DiscoverSelectedVisaIdFromExternalEvent");
			}
			if (ioInterface != null)
			{
				Rediscover(ioInterface, false, IdentityOf(selectedNode), title, description);
			}
			else
			{
				m_model.UpdateAliasStates();
				BuildTree(IdentityOf(selectedNode));
			}
		}

		/// <summary>
		/// Redraws the node from its element.
		/// </summary>
		public void UpdateNodeView(IxTreeNode node)
		{
			IxTreeNode current = Resolve(node);
			if (current != null)
			{
				current.UpdateView(IsRemoteIoServerRunning());
			}
		}

		/// <summary>
		/// Selects the node (or the node of the same element in the tree as it is now) and tells
		/// the view's listeners.
		/// </summary>
		public void SetSelectedIxTreeNode(IxTreeNode node)
		{
			IxTreeNode current = Resolve(node);
			if (current == null)
			{
				return;
			}
			m_updating = true;
			try
			{
				m_treeView.SelectedNode = current;
			}
			finally
			{
				m_updating = false;
			}
			m_view.SendSelection(current);
		}
		#endregion

		#region Configuration Changes
		public void AddInterface()
		{
			string[] kinds = new string[] {"GPIB", "USB", "TCPIP", "ASRL", "VXI"};
			using (Form dialog = CreateDialog(ResMgr.GetString("AddInterfaceDialog_Title")))
			{
				ComboBox kindBox = new ComboBox();
				kindBox.DropDownStyle = ComboBoxStyle.DropDownList;
				kindBox.Items.AddRange(kinds);
				AddField(dialog, ResMgr.GetString("AddInterfaceDialog_Kind"), kindBox, 21);
				TextBox visaNameBox = (TextBox) AddField(dialog, ResMgr.GetString("AddInterfaceDialog_VisaName"), new TextBox(), 20);
				kindBox.SelectedIndexChanged += delegate {visaNameBox.Text = NextVisaName(kindBox.Text);};
				kindBox.SelectedIndex = 0;
				if (ShowDialog(dialog) != DialogResult.OK)
				{
					return;
				}
				string visaName = visaNameBox.Text.Trim().ToUpperInvariant();
				if (Refused(m_model.CheckVisaName(kindBox.Text, visaName)))
				{
					return;
				}
				IocSystem before = Snapshot();
				IocInterface ioInterface = new IocInterface(kindBox.Text, visaName);
				m_model.Interfaces.Add(ioInterface);
				Discover(ioInterface, false, true);
				Commit(before, ioInterface.Identity);
			}
		}

		/// <summary>
		/// Adds an instrument, at the address (host name) the user gives, on the interface of the
		/// node (an interface or a device on it).
		/// </summary>
		public void AddInstrument(IxTreeNode node)
		{
			IxTreeNode current = Resolve(node);
			if (!AddInstrumentAllowed(current))
			{
				ShowMessage(ResMgr.GetString("IocMessage_AddInstrumentNotAllowed"), MessageBoxIcon.Information);
				return;
			}
			IocInterface ioInterface = InterfaceOf(current.IocElement);
			using (Form dialog = CreateDialog(String.Format(ResMgr.GetString("AddInstrumentDialog_Title"), ioInterface.VisaName)))
			{
				string label = (ioInterface.Kind == "TCPIP") ? "PropertiesDialog_HostName" : "PropertiesDialog_Address";
				TextBox addressBox = (TextBox) AddField(dialog, ResMgr.GetString(label), new TextBox(), 20);
				addressBox.Text = (ioInterface.Kind == "ASRL") ? "-" : String.Empty;
				// Another program's save may have reloaded the configuration while the dialog was
				// open: the instrument goes on the interface as it is now, if it is still there.
				if (ShowDialog(dialog) != DialogResult.OK || !AddInstrumentAllowed(current = Resolve(current)))
				{
					return;
				}
				ioInterface = InterfaceOf(current.IocElement);
				string address = addressBox.Text.Trim();
				if (Refused(m_model.CheckAddress(ioInterface, null, address)))
				{
					return;
				}
				IocSystem before = Snapshot();
				IocDevice device = ioInterface.CreateDevice(address);
				ioInterface.Devices.Add(device);
				Discover(device, false, false);
				Commit(before, device.Identity);
			}
		}

		/// <summary>
		/// True when an instrument may be added at the node: it is an interface, or a device or
		/// alias on one, that has not failed and is not ignored.
		/// </summary>
		public bool AddInstrumentAllowed(IxTreeNode node)
		{
			IocInterface ioInterface = (node == null) ? null : InterfaceOf(node.IocElement);
			return ioInterface != null && !ioInterface.Failed && !ioInterface.Disabled;
		}

		/// <summary>
		/// Adds a VISA alias, named by the user, for the node's device (or the device of the
		/// node's alias).
		/// </summary>
		public void AddVisaAlias(IxTreeNode node)
		{
			IxTreeNode current = Resolve(node);
			IocElement element = (current == null) ? null : current.IocElement;
			string resource = (element is IocDevice) ? ((IocDevice) element).VisaAddress : (element is IocVisaAlias) ? ((IocVisaAlias) element).Resource : null;
			if (resource == null)
			{
				return;
			}
			using (Form dialog = CreateDialog(String.Format(ResMgr.GetString("AddVisaAliasDialog_Title"), resource)))
			{
				TextBox nameBox = (TextBox) AddField(dialog, ResMgr.GetString("AddVisaAliasDialog_Alias"), new TextBox(), 20);
				if (ShowDialog(dialog) != DialogResult.OK || Resolve(current) == null)
				{
					return;
				}
				IocVisaAlias alias = new IocVisaAlias(nameBox.Text.Trim(), resource);
				if (Refused(m_model.CheckName(alias, alias.Name)))
				{
					return;
				}
				IocSystem before = Snapshot();
				m_model.Aliases.Add(alias);
				m_model.UpdateAliasStates();
				Commit(before, alias.Identity);
			}
		}

		/// <summary>
		/// Shows the element's properties dialog and applies it on OK.
		/// </summary>
		public void ModifyResource(IxTreeNode node, IocElementPropertiesDialog dialog)
		{
			if (dialog == null)
			{
				return;
			}
			try
			{
				IxTreeNode current = Resolve(node);
				if (current == null)
				{
					return;
				}
				ShowDialog(dialog);
				if (!dialog.Changed || (current = Resolve(current)) == null)
				{
					return;
				}
				IocSystem before = Snapshot();
				dialog.Apply(current.IocElement, m_model);
				Discover(current.IocElement, false, false);
				Commit(before, current.IocElement.Identity);
			}
			finally
			{
				dialog.Dispose();
			}
		}

		public void RenameResource(IxTreeNode node)
		{
			IxTreeNode current = Resolve(node);
			if (current == null || current.IocElement is IocSystem)
			{
				return;
			}
			IocElement element = current.IocElement;
			using (Form dialog = CreateDialog(ResMgr.GetString("RenameDialog_Title")))
			{
				TextBox nameBox = (TextBox) AddField(dialog, ResMgr.GetString("PropertiesDialog_Name"), new TextBox(), 20);
				nameBox.Text = element.Name;
				if (ShowDialog(dialog) != DialogResult.OK || (current = Resolve(current)) == null || nameBox.Text.Trim() == (element = current.IocElement).Name)
				{
					return;
				}
				string name = nameBox.Text.Trim();
				if (Refused(m_model.CheckName(element, name)))
				{
					return;
				}
				IocSystem before = Snapshot();
				element.Name = name;
				Commit(before, element.Identity);
			}
		}

		/// <summary>
		/// Accepts the changes found on the node's devices (all of them under the computer or an
		/// interface): their new identification is saved and the Warning cleared.
		/// </summary>
		public void ClearResource(IxTreeNode node)
		{
			IxTreeNode current = Resolve(node);
			List<IocDevice> devices = (current == null) ? new List<IocDevice>() : DevicesOf(current.IocElement);
			devices.RemoveAll(delegate(IocDevice d) {return !d.Warning || d.Failed;});
			if (devices.Count == 0)
			{
				return;
			}
			IocSystem before = Snapshot();
			foreach (IocDevice device in devices)
			{
				device.Identification = device.FoundIdentification;
				device.Warning = false;
			}
			Commit(before, current.IocElement.Identity);
		}

		/// <summary>
		/// Deletes the node's interface, with its devices and their aliases, once the user agrees.
		/// </summary>
		public void DeleteInterface(IxTreeNode node)
		{
			IxTreeNode current = Resolve(node);
			IocInterface ioInterface = (current == null) ? null : current.IocElement as IocInterface;
			if (ioInterface == null || !Confirm(String.Format(ResMgr.GetString("IocMessage_ConfirmDeleteInterface"), ioInterface.NodeText)) || (current = Resolve(current)) == null)
			{
				return;
			}
			ioInterface = (IocInterface) current.IocElement;
			IocSystem before = Snapshot();
			m_model.RemoveInterface(ioInterface);
			Commit(before, m_model.Identity);
		}

		/// <summary>
		/// Deletes the node's device (with its aliases) or alias, once the user agrees.
		/// </summary>
		public void DeleteResource(IxTreeNode node)
		{
			IxTreeNode current = Resolve(node);
			IocElement element = (current == null) ? null : current.IocElement;
			if (!(element is IocDevice || element is IocVisaAlias))
			{
				return;
			}
			string key = (element is IocDevice) ? "IocMessage_ConfirmDeleteInstrument" : "IocMessage_ConfirmDeleteVisaAlias";
			if (!Confirm(String.Format(ResMgr.GetString(key), element.NodeText)) || (current = Resolve(current)) == null)
			{
				return;
			}
			element = current.IocElement;
			IocSystem before = Snapshot();
			if (element is IocDevice)
			{
				m_model.RemoveDevice((IocDevice) element);
			}
			else
			{
				m_model.Aliases.Remove((IocVisaAlias) element);
			}
			m_model.UpdateAliasStates();
			Commit(before, ((IxTreeNode) current.Parent).IocElement.Identity);
		}

		/// <summary>
		/// Stops ignoring the node's interface or device, and rediscovers it.
		/// </summary>
		public void EnableResource(IxTreeNode node)
		{
			SetDisabled(node, false);
		}

		/// <summary>
		/// Ignores the node's interface or device.
		/// </summary>
		public void DisableResource(IxTreeNode node)
		{
			SetDisabled(node, true);
		}

		public void SaveAll()
		{
			try
			{
				IocAgent.ConfigurationDataManager.Save(m_model);
			}
			catch (Exception e)
			{
				IoLog.Error(e.ToString(), "IocExplorer.SaveAll");
				ShowMessage(ResMgr.GetString("IocMessage_SaveFailed"), MessageBoxIcon.Warning);
			}
		}
		#endregion

		#region Host Services
		public bool IsVxiPresent()
		{
			return m_model.Interfaces.Exists(delegate(IocInterface i) {return i.Kind == "VXI" && !i.Failed;});
		}

		public bool IsRebootActionNeeded()
		{
			return IocUtility.RebootRequired;
		}

		/// <summary>
		/// Asks whether to restart the computer now (Yes or No); unless showAlways, only when a
		/// restart is needed (No otherwise).
		/// </summary>
		public DialogResult ShowRebootDialog(bool showAlways)
		{
			if (!showAlways && !IsRebootActionNeeded())
			{
				return DialogResult.No;
			}
			return MessageBox.Show(Owner, ResMgr.GetString("IocMessage_RebootNow"), ResMgr.GetString("DialogTitle_ConnectionExpert"),
				MessageBoxButtons.YesNo, MessageBoxIcon.Question);
		}

		/// <summary>
		/// Starts IO Control silently (which starts the local I/O services) unless it runs.
		/// </summary>
		public void StartIoControlSilently()
		{
			try
			{
				if (!IocUtility.IoControlRunning() && File.Exists(IoPaths.IoControl))
				{
					Process process = Process.Start(IoPaths.IoControl, "-s1");
					if (process != null)
					{
						process.Dispose();
					}
				}
			}
			catch (Exception e)
			{
				IoLog.Error(e.ToString(), "IocExplorer.StartIoControlSilently");
			}
		}

		public bool IsRemoteIoServerRunning()
		{
			try
			{
				return IocUtility.LanServerRunning();
			}
			catch (Exception e)
			{
				IoLog.Error(e.ToString(), "IocExplorer.IsRemoteIoServerRunning");
				return false;
			}
		}

		public void StartRemoteIoServer()
		{
			RunRemoteIoServer("start");
		}

		public void StopRemoteIoServer()
		{
			RunRemoteIoServer("stop");
		}

		/// <summary>
		/// Lets the user choose which interfaces the LAN server shares.
		/// </summary>
		public void ConfigureRemoteIoServer()
		{
			using (Form dialog = CreateDialog(ResMgr.GetString("RemoteIoServerDialog_Title")))
			{
				CheckedListBox list = new CheckedListBox();
				list.CheckOnClick = true;
				foreach (IocInterface ioInterface in m_model.Interfaces)
				{
					list.Items.Add(ioInterface.NodeText, ioInterface.RemotelyShared);
				}
				AddField(dialog, ResMgr.GetString("RemoteIoServerDialog_Shared"), list, 120);
				if (ShowDialog(dialog) != DialogResult.OK)
				{
					return;
				}
				bool changed = false;
				for (int i = 0; i < m_model.Interfaces.Count; i++)
				{
					changed |= (list.GetItemChecked(i) != m_model.Interfaces[i].RemotelyShared);
				}
				if (!changed)
				{
					return;
				}
				IocSystem before = Snapshot();
				for (int i = 0; i < m_model.Interfaces.Count; i++)
				{
					m_model.Interfaces[i].RemotelyShared = list.GetItemChecked(i);
				}
				Commit(before, SelectedIdentity);
			}
		}

		/// <summary>
		/// Redraws the tree so that it shows the shared interfaces while the LAN server runs.
		/// </summary>
		public void UpdateRemotelySharedState()
		{
			UpdateViews(m_treeView.Nodes, IsRemoteIoServerRunning());
		}

		/// <summary>
		/// Opens the web page of the node's TCPIP instrument in the browser.
		/// </summary>
		public void ShowWebPageForNode(IxTreeNode node)
		{
			IocInstrumentTcpip instrument = (node == null) ? null : node.IocElement as IocInstrumentTcpip;
			if (instrument == null)
			{
				return;
			}
			try
			{
				Process process = Process.Start("IExplore.exe", instrument.WebPageUrl);
				if (process != null)
				{
					process.Dispose();
				}
			}
			catch (Exception e)
			{
				IoLog.Error(e.ToString(), "IocExplorer.ShowWebPageForNode");
				ShowMessage(String.Format(ResMgr.GetString("IocMessage_WebPageFailed"), instrument.WebPageUrl), MessageBoxIcon.Warning);
			}
		}

		/// <summary>
		/// Lists each VISA alias and the resource it opens.
		/// </summary>
		public void ShowVisaOpenReport()
		{
			StringBuilder report = new StringBuilder();
			foreach (IocVisaAlias alias in m_model.Aliases)
			{
				report.AppendFormat(ResMgr.GetString("VisaOpenReport_Line"), alias.Name, alias.Resource);
				report.AppendLine(alias.Failed ? ResMgr.GetString("IxTreeNode_Failed") : String.Empty);
			}
			string text = (report.Length == 0) ? ResMgr.GetString("VisaOpenReport_None") : report.ToString();
			MessageBox.Show(Owner, text, ResMgr.GetString("VisaOpenReport_Title"), MessageBoxButtons.OK, MessageBoxIcon.Information);
		}
		#endregion

		#region Private Methods
		private IWin32Window Owner
		{
			get {return m_view.FindForm();}
		}

		private string SelectedIdentity
		{
			get {return IdentityOf(m_treeView.SelectedNode as IxTreeNode);}
		}

		private static string IdentityOf(IxTreeNode node)
		{
			return (node == null) ? null : node.IocElement.Identity;
		}

		private IocSystem Snapshot()
		{
			return (IocSystem) m_model.Clone();
		}

		/// <summary>
		/// Saves the change, pushes the undo entry that puts back the configuration as it was
		/// before, and shows the change with the element of that identity selected.
		/// </summary>
		private void Commit(IocSystem before, string selectIdentity)
		{
			SaveAll();
			m_services.UndoStack.Push(delegate {Restore(before);});
			BuildTree(selectIdentity);
			m_view.OnApplicationEvent(new ApplicationEventArgs(ApplicationEventType.UndoStackChanged, null));
		}

		private void Restore(IocSystem snapshot)
		{
			string selected = SelectedIdentity;
			m_model = snapshot;
			SaveAll();
			BuildTree(selected);
		}

		/// <summary>
		/// Fills the tree: the computer, its interfaces, their devices and each device's aliases
		/// (aliases of no configured device under the computer); then selects the node of that
		/// identity (the computer when gone), or none when null.
		/// </summary>
		private void BuildTree(string selectIdentity)
		{
			bool serverRunning = IsRemoteIoServerRunning();
			IxTreeNode root = new IxTreeNode(m_model, serverRunning);
			List<IocVisaAlias> placed = new List<IocVisaAlias>();
			foreach (IocInterface ioInterface in m_model.Interfaces)
			{
				IxTreeNode interfaceNode = new IxTreeNode(ioInterface, serverRunning);
				root.Nodes.Add(interfaceNode);
				foreach (IocDevice device in ioInterface.Devices)
				{
					IxTreeNode deviceNode = new IxTreeNode(device, serverRunning);
					interfaceNode.Nodes.Add(deviceNode);
					foreach (IocVisaAlias alias in m_model.Aliases)
					{
						if (IocSystem.Same(alias.Resource, device.VisaAddress))
						{
							deviceNode.Nodes.Add(new IxTreeNode(alias, serverRunning));
							placed.Add(alias);
						}
					}
				}
			}
			foreach (IocVisaAlias alias in m_model.Aliases)
			{
				if (!placed.Contains(alias))
				{
					root.Nodes.Add(new IxTreeNode(alias, serverRunning));
				}
			}
			m_updating = true;
			try
			{
				m_treeView.BeginUpdate();
				m_treeView.Nodes.Clear();
				m_treeView.Nodes.Add(root);
				m_treeView.ExpandAll();
			}
			finally
			{
				m_treeView.EndUpdate();
				m_updating = false;
			}
			if (selectIdentity != null)
			{
				IxTreeNode node = FindNode(m_treeView.Nodes, selectIdentity);
				SetSelectedIxTreeNode((node == null) ? root : node);
			}
		}

		/// <summary>
		/// The node in the tree as it is now that shows the element of node's identity, or null.
		/// </summary>
		private IxTreeNode Resolve(IxTreeNode node)
		{
			return (node == null) ? null : FindNode(m_treeView.Nodes, node.IocElement.Identity);
		}

		private static IxTreeNode FindNode(TreeNodeCollection nodes, string identity)
		{
			foreach (IxTreeNode node in nodes)
			{
				IxTreeNode found = (node.IocElement.Identity == identity) ? node : FindNode(node.Nodes, identity);
				if (found != null)
				{
					return found;
				}
			}
			return null;
		}

		private static void UpdateViews(TreeNodeCollection nodes, bool serverRunning)
		{
			foreach (IxTreeNode node in nodes)
			{
				node.UpdateView(serverRunning);
				UpdateViews(node.Nodes, serverRunning);
			}
		}

		/// <summary>
		/// The interface of an interface, device or alias element; null for others.
		/// </summary>
		private IocInterface InterfaceOf(IocElement element)
		{
			if (element is IocVisaAlias)
			{
				element = m_model.FindDevice(((IocVisaAlias) element).Resource);
			}
			return (element is IocDevice) ? ((IocDevice) element).Interface : element as IocInterface;
		}

		/// <summary>
		/// The devices of an element: all, an interface's, the device itself or an alias's.
		/// </summary>
		private List<IocDevice> DevicesOf(IocElement element)
		{
			List<IocDevice> devices = new List<IocDevice>();
			if (element is IocVisaAlias)
			{
				element = m_model.FindDevice(((IocVisaAlias) element).Resource);
			}
			foreach (IocInterface ioInterface in m_model.Interfaces)
			{
				foreach (IocDevice device in ioInterface.Devices)
				{
					if (element is IocSystem || element == ioInterface || element == device)
					{
						devices.Add(device);
					}
				}
			}
			return devices;
		}

		private void SetDisabled(IxTreeNode node, bool disabled)
		{
			IxTreeNode current = Resolve(node);
			IocElement element = (current == null) ? null : current.IocElement;
			if (!(element is IocInterface || element is IocDevice) || element.Disabled == disabled)
			{
				return;
			}
			IocSystem before = Snapshot();
			element.Disabled = disabled;
			if (!disabled)
			{
				Discover(element, false, false);
			}
			Commit(before, element.Identity);
		}

		/// <summary>
		/// Discovery of a part of the configuration, as part of a change.
		/// </summary>
		private void Discover(IocElement scope, bool addInterfaces, bool addInstruments)
		{
			try
			{
				m_model.Discover(scope, addInterfaces, addInstruments, null);
			}
			catch (Exception e)
			{
				IoLog.Error(e.ToString(), "IocExplorer.Discover");
			}
		}

		/// <summary>
		/// Rediscovers scope (everything when null or the computer), with addFound adding new
		/// instruments (and new interfaces, only with auto-configuration on), with a progress
		/// window when there is a title; then refills the tree with that identity selected.
		/// </summary>
		private void Rediscover(IocElement scope, bool addFound, string selectIdentity, string title, string description)
		{
			Form progressForm = null;
			try
			{
				ProgressEventHandler report = null;
				if (title != null)
				{
					progressForm = CreateProgressForm(title, description, out report);
				}
				bool all = (scope == null || scope is IocSystem);
				m_model.Discover(scope, addFound && all && GetSetting(AutoConfigurationSetting), addFound, report);
			}
			catch (Exception e)
			{
				IoLog.Error(e.ToString(), "IocExplorer.Rediscover");
			}
			finally
			{
				if (progressForm != null)
				{
					progressForm.Dispose();
				}
			}
			BuildTree(selectIdentity);
		}

		private void RunRemoteIoServer(string command)
		{
			try
			{
				if (File.Exists(IoPaths.RemoteIoServer))
				{
					using (Process process = Process.Start(IoPaths.RemoteIoServer, command))
					{
						if (process != null)
						{
							process.WaitForExit(RemoteIoServerWait);
						}
					}
				}
			}
			catch (Exception e)
			{
				IoLog.Error(e.ToString(), "IocExplorer.RunRemoteIoServer");
			}
			UpdateRemotelySharedState();
		}

		/// <summary>
		/// The first free VISA name of that kind, e.g. GPIB1 when GPIB0 is configured.
		/// </summary>
		private string NextVisaName(string kind)
		{
			int number = 0;
			while (m_model.FindInterface(kind + number) != null)
			{
				number++;
			}
			return kind + number;
		}

		private bool GetSetting(string name)
		{
			return Convert.ToBoolean(m_services.SettingsManager.UserSettings.GetValue(name));
		}

		private static void Report(ProgressEventHandler report, string phase)
		{
			if (report != null)
			{
				report(null, new ProgressEventArgs(phase));
			}
		}

		private bool Confirm(string message)
		{
			return MessageBox.Show(Owner, message, ResMgr.GetString("DialogTitle_ConnectionExpert"),
				MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
		}

		/// <summary>
		/// True, after showing the message, when there is one.
		/// </summary>
		private bool Refused(string message)
		{
			if (message != null)
			{
				ShowMessage(message, MessageBoxIcon.Warning);
			}
			return message != null;
		}

		private void ShowMessage(string message, MessageBoxIcon icon)
		{
			MessageBox.Show(Owner, message, ResMgr.GetString("DialogTitle_ConnectionExpert"), MessageBoxButtons.OK, icon);
		}

		private static Form CreateDialog(string title)
		{
			Form dialog = new Form();
			InitializeDialog(dialog, title);
			return dialog;
		}

		/// <summary>
		/// Makes the form a small fixed dialog, with no fields yet.
		/// </summary>
		internal static void InitializeDialog(Form dialog, string title)
		{
			dialog.Text = title;
			dialog.FormBorderStyle = FormBorderStyle.FixedDialog;
			dialog.MaximizeBox = false;
			dialog.MinimizeBox = false;
			dialog.ShowInTaskbar = false;
			dialog.StartPosition = FormStartPosition.CenterParent;
			dialog.ClientSize = new Size(360, 12);
		}

		/// <summary>
		/// Adds a labelled field under those already in the dialog.
		/// </summary>
		internal static Control AddField(Form dialog, string label, Control field, int height)
		{
			int top = dialog.ClientSize.Height;
			Label fieldLabel = new Label();
			fieldLabel.Text = label;
			fieldLabel.Location = new Point(12, top + 3);
			fieldLabel.Size = new Size(90, 20);
			field.Location = new Point(108, top);
			field.Size = new Size(240, height);
			dialog.Controls.Add(fieldLabel);
			dialog.Controls.Add(field);
			dialog.ClientSize = new Size(360, top + height + 12);
			return field;
		}

		/// <summary>
		/// Shows the dialog, adding OK and Cancel under its fields if it has none.
		/// </summary>
		private DialogResult ShowDialog(Form dialog)
		{
			if (dialog.AcceptButton == null)
			{
				AddButtons(dialog);
			}
			return dialog.ShowDialog(Owner);
		}

		/// <summary>
		/// Adds OK and Cancel under the fields; returns OK.
		/// </summary>
		internal static Button AddButtons(Form dialog)
		{
			int top = dialog.ClientSize.Height;
			Button okButton = new Button();
			okButton.Text = ResMgr.GetString("Dialog_OK");
			okButton.Location = new Point(192, top);
			okButton.DialogResult = DialogResult.OK;
			Button cancelButton = new Button();
			cancelButton.Text = ResMgr.GetString("Dialog_Cancel");
			cancelButton.Location = new Point(276, top);
			cancelButton.DialogResult = DialogResult.Cancel;
			dialog.Controls.Add(okButton);
			dialog.Controls.Add(cancelButton);
			dialog.AcceptButton = okButton;
			dialog.CancelButton = cancelButton;
			dialog.ClientSize = new Size(360, top + 38);
			return okButton;
		}

		private static Form CreateProgressForm(string title, string description, out ProgressEventHandler report)
		{
			Form form = new Form();
			form.Text = title;
			form.FormBorderStyle = FormBorderStyle.FixedDialog;
			form.ControlBox = false;
			form.ShowInTaskbar = false;
			form.StartPosition = FormStartPosition.CenterScreen;
			form.ClientSize = new Size(360, 64);
			Label descriptionLabel = new Label();
			descriptionLabel.Text = description;
			descriptionLabel.SetBounds(12, 12, 336, 20);
			Label phaseLabel = new Label();
			phaseLabel.SetBounds(12, 36, 336, 20);
			form.Controls.Add(descriptionLabel);
			form.Controls.Add(phaseLabel);
			form.Show();
			form.Refresh();
			report = delegate(object sender, ProgressEventArgs e) {phaseLabel.Text = e.Phase; phaseLabel.Refresh();};
			return form;
		}
		#endregion

		#region Constants
		private const string AutoConfigurationSetting = "ApplicationUtilities.AutoConfigurationEnabled";
		private const string AutoDiscoverySetting = "ApplicationUtilities.AutoDiscoveryEnabled";
		private const int RemoteIoServerWait = 30000;
		#endregion

		#region Member Variables
		private InstrumentExplorerView m_view;
		private TreeView m_treeView;
		private ApplicationServices m_services;
		private IocSystem m_model;
		private bool m_updating;
		#endregion
	}
}
