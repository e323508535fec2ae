using System;
using System.Windows.Forms;

namespace Agilent.TMFramework.Connectivity
{
	/// <summary>
	/// Fills the task guide's panel with one link for each action that the window's Interface
	/// menu and toolbar offer for the selected node. A link sends its application event with the
	/// node as payload. A right-click on the panel sends a context menu event and shows the menu
	/// if a listener added items to it.
	/// </summary>
	public class TaskGuideController
	{
		#region Constructors
		public TaskGuideController(Panel tasksPanel)
		{
			m_tasksPanel = tasksPanel;
			m_tasksPanel.MouseUp += new MouseEventHandler(this.m_tasksPanel_MouseUp);
		}
		#endregion

		#region Public Methods
		/// <summary>
		/// Replaces the task links with those for the given node. A null node, or one without an
		/// element, leaves the panel empty.
		/// </summary>
		public void UpdateExplorerContext(IxTreeNode node, bool addInstrumentAllowed)
		{
			m_node = node;

			m_tasksPanel.SuspendLayout();
			ClearTasks();

			IocElement element = (node != null) ? node.IocElement : null;

			if (element is IocSystem)
			{
				AddTask("TaskGuide_RefreshAll", ApplicationEventType.Refresh);
				AddTask("TaskGuide_AddInterface", ApplicationEventType.AddInterface);
				if (addInstrumentAllowed)
				{
					AddTask("TaskGuide_AddInstrument", ApplicationEventType.AddInstrument);
				}
			}
			else if (element is IocInterface)
			{
				AddTask("TaskGuide_Refresh", ApplicationEventType.LocalizedReset);
				if (addInstrumentAllowed)
				{
					AddTask("TaskGuide_AddInstrument", ApplicationEventType.AddInstrument);
				}
				AddTask("TaskGuide_ChangeProperties", ApplicationEventType.ModifyProperties);
				AddTask("TaskGuide_Rename", ApplicationEventType.RenameIIOInterface);
				AddIgnoreTask(element);
				AddTask("TaskGuide_Delete", ApplicationEventType.DeleteInterface);
			}
			else if (element is IocDevice)
			{
				AddTask("TaskGuide_Refresh", ApplicationEventType.LocalizedReset);
				if (!element.Failed)
				{
					AddTask("TaskGuide_SendCommands", ApplicationEventType.LaunchInteractiveIO);
				}
				AddTask("TaskGuide_AddVisaAlias", ApplicationEventType.AddVisaAlias);
				AddTask("TaskGuide_ChangeProperties", ApplicationEventType.ModifyProperties);
				AddTask("TaskGuide_Rename", ApplicationEventType.RenameIIOInterface);
				AddIgnoreTask(element);
				AddTask("TaskGuide_Delete", ApplicationEventType.DeleteInstrument);
				// The window offers the web page only for an enabled TCP/IP instrument.
				if (element is IocInstrumentTcpip && !element.Disabled)
				{
					AddTask("TaskGuide_WebInterface", ApplicationEventType.InstrumentWebInterface);
				}
			}
			else if (element is IocVisaAlias)
			{
				if (!element.Failed)
				{
					AddTask("TaskGuide_SendCommands", ApplicationEventType.LaunchInteractiveIO);
				}
				AddTask("TaskGuide_ChangeProperties", ApplicationEventType.ModifyProperties);
				AddTask("TaskGuide_Delete", ApplicationEventType.DeleteVisaAlias);
			}

			// As in the window's Interface menu, any element with a warning that has not failed
			// can have its changes accepted.
			if (element != null && element.Warning && !element.Failed)
			{
				AddTask("TaskGuide_AcceptChanges", ApplicationEventType.AcceptChanges);
			}

			m_tasksPanel.ResumeLayout();
		}

		/// <summary>
		/// Detaches this controller from the panel and its links, and frees the last context menu.
		/// </summary>
		public void Shutdown()
		{
			m_tasksPanel.MouseUp -= new MouseEventHandler(this.m_tasksPanel_MouseUp);
			foreach (Control control in m_tasksPanel.Controls)
			{
				LinkLabel link = control as LinkLabel;
				if (link != null)
				{
					link.LinkClicked -= new LinkLabelLinkClickedEventHandler(this.TaskLink_LinkClicked);
				}
			}
			if (m_contextMenu != null)
			{
				m_contextMenu.Dispose();
				m_contextMenu = null;
			}
			m_node = null;
		}
		#endregion

		#region Private Methods
		private void AddTask(string textKey, ApplicationEventType eventType)
		{
			LinkLabel link = new LinkLabel();
			link.AutoSize = true;
			link.Margin = new Padding(3, 3, 3, 6);
			link.Text = ResMgr.GetString(textKey);
			link.Tag = eventType;
			link.LinkClicked += new LinkLabelLinkClickedEventHandler(this.TaskLink_LinkClicked);
			m_tasksPanel.Controls.Add(link);
		}

		/// <summary>
		/// An ignored (disabled) element offers Stop ignoring in place of Ignore.
		/// </summary>
		private void AddIgnoreTask(IocElement element)
		{
			if (element.Disabled)
			{
				AddTask("TaskGuide_StopIgnoring", ApplicationEventType.CancelIgnoreInterface);
			}
			else
			{
				AddTask("TaskGuide_Ignore", ApplicationEventType.IgnoreInterface);
			}
		}

		private void ClearTasks()
		{
			while (m_tasksPanel.Controls.Count > 0)
			{
				Control control = m_tasksPanel.Controls[0];
				LinkLabel link = control as LinkLabel;
				if (link != null)
				{
					link.LinkClicked -= new LinkLabelLinkClickedEventHandler(this.TaskLink_LinkClicked);
				}
				m_tasksPanel.Controls.RemoveAt(0);
				control.Dispose();
			}
		}

		private void TaskLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				ApplicationEventType eventType = (ApplicationEventType) ((LinkLabel) sender).Tag;
				ApplicationEventArgs args = new ApplicationEventArgs(eventType, m_node);
				// Sent after the click finishes: the action may change the selection, and the
				// new tasks then replace (and dispose) the link that was clicked.
				m_tasksPanel.BeginInvoke(new MethodInvoker(delegate { OnApplicationEvent(args); }));
			}
			catch (Exception ex)
			{
				IoLog.Error(ex.ToString(), "TaskGuideController.TaskLink_LinkClicked");
			}
		}

		private void m_tasksPanel_MouseUp(object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Right)
			{
				return;
			}

			if (m_contextMenu != null)
			{
				m_contextMenu.Dispose();
			}
			m_contextMenu = new ContextMenu();
			OnContextMenuEvent(new ContextMenuEventArgs(m_contextMenu));

			if (m_contextMenu.MenuItems.Count > 0)
			{
				m_contextMenu.Show(m_tasksPanel, new System.Drawing.Point(e.X, e.Y));
			}
		}
		#endregion

		#region Events
		public event ApplicationEventHandler SendApplicationEvent;
		public event ContextMenuEventHandler SendContextMenuEvent;

		private void OnApplicationEvent(ApplicationEventArgs e)
		{
			if (SendApplicationEvent != null)
			{
				SendApplicationEvent(this, e);
			}
		}

		private void OnContextMenuEvent(ContextMenuEventArgs e)
		{
			if (SendContextMenuEvent != null)
			{
				SendContextMenuEvent(this, e);
			}
		}
		#endregion

		#region Private Members
		private Panel m_tasksPanel = null;
		private IxTreeNode m_node = null;
		private ContextMenu m_contextMenu = null;
		#endregion
	}
}
