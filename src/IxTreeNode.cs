using System;
using System.Drawing;
using System.Windows.Forms;

namespace Agilent.TMFramework.Connectivity
{
	/// <summary>
	/// A node of the explorer tree, holding its element. Its text is the element's, followed by
	/// its state; its colour shows the state too: grey when ignored, red when failed, orange
	/// when changed.
	/// </summary>
	public class IxTreeNode : TreeNode
	{
		#region Constructors
		internal IxTreeNode(IocElement element, bool remoteServerRunning)
		{
			m_element = element;
			UpdateView(remoteServerRunning);
		}
		#endregion

		#region Properties
		public IocElement IocElement
		{
			get {return m_element;}
		}
		#endregion

		#region Internal Methods
		/// <summary>
		/// Redraws the node from its element; a remotely shared interface says so while the LAN
		/// server runs.
		/// </summary>
		internal void UpdateView(bool remoteServerRunning)
		{
			string text = m_element.NodeText;
			IocInterface ioInterface = m_element as IocInterface;
			if (remoteServerRunning && ioInterface != null && ioInterface.RemotelyShared)
			{
				text += ResMgr.GetString("IxTreeNode_Shared");
			}
			Color color = SystemColors.WindowText;
			if (m_element.Disabled)
			{
				text += ResMgr.GetString("IxTreeNode_Disabled");
				color = Color.Gray;
			}
			else if (m_element.Failed)
			{
				text += ResMgr.GetString("IxTreeNode_Failed");
				color = Color.Red;
			}
			else if (m_element.Warning)
			{
				text += ResMgr.GetString("IxTreeNode_Warning");
				color = Color.DarkOrange;
			}
			this.Text = text;
			this.ForeColor = color;
		}
		#endregion

		#region Member Variables
		private IocElement m_element;
		#endregion
	}
}
