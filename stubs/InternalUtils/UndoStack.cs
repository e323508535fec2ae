// Stands in for the maker's WinForms utility library: the undo stack, a stack of actions that
// each put one change back.
using System.Collections.Generic;
using System.Windows.Forms;

namespace Agilent.TMFramework.InternalUtils.WinForms
{
	/// <summary>
	/// Each entry is the action that reverts one change. Push raises PushEntry; Undo runs the
	/// newest entry and raises Restore.
	/// </summary>
	public class UndoStack
	{
		#region Properties
		public int Count
		{
			get {return m_entries.Count;}
		}
		#endregion

		#region Methods
		public void Clear()
		{
			m_entries.Clear();
		}

		public void Push(MethodInvoker restore)
		{
			m_entries.Push(restore);
			OnUndoStackEvent(UndoStackEventType.PushEntry);
		}

		/// <summary>
		/// Pops the newest entry, runs it and raises Restore; does nothing when empty.
		/// </summary>
		public void Undo()
		{
			if (m_entries.Count == 0)
			{
				return;
			}
			MethodInvoker restore = m_entries.Pop();
			restore();
			OnUndoStackEvent(UndoStackEventType.Restore);
		}
		#endregion

		#region Events
		public event UndoStackEventHandler SendUndoStackEvent;

		private void OnUndoStackEvent(UndoStackEventType eventType)
		{
			if (SendUndoStackEvent != null) SendUndoStackEvent(this, new UndoStackEventArgs(eventType));
		}
		#endregion

		#region Fields
		private Stack<MethodInvoker> m_entries = new Stack<MethodInvoker>();
		#endregion
	}
}
