using System;
using System.Windows.Forms;

namespace Agilent.TMFramework.Connectivity
{
	/// <summary>
	/// Handles a context menu event; the handler may add items to the menu before it is shown.
	/// </summary>
	public delegate void ContextMenuEventHandler(object sender, ContextMenuEventArgs e);

	/// <summary>
	/// Carries the context menu that is about to be shown.
	/// </summary>
	public class ContextMenuEventArgs : EventArgs
	{
		public ContextMenuEventArgs(ContextMenu contextMenu)
		{
			m_contextMenu = contextMenu;
		}

		public ContextMenu ContextMenu
		{
			get {return m_contextMenu;}
		}

		private ContextMenu m_contextMenu;
	}
}
