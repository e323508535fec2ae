// Stands in for the maker's WinForms utility library: the undo stack's event type, arguments
// and handler.
using System;

namespace Agilent.TMFramework.InternalUtils.WinForms
{
	/// <summary>
	/// What happened to the undo stack: an entry was pushed, or one was restored by Undo.
	/// </summary>
	public enum UndoStackEventType
	{
		PushEntry,
		Restore
	}

	/// <summary>
	/// The arguments of an undo stack event.
	/// </summary>
	public class UndoStackEventArgs : EventArgs
	{
		public UndoStackEventArgs(UndoStackEventType eventType)
		{
			m_eventType = eventType;
		}

		public UndoStackEventType EventType
		{
			get {return m_eventType;}
		}

		private UndoStackEventType m_eventType;
	}

	public delegate void UndoStackEventHandler(object sender, UndoStackEventArgs e);
}
