using System;

namespace Agilent.TMFramework.Connectivity
{
	/// <summary>
	/// Handles an application event.
	/// </summary>
	public delegate void ApplicationEventHandler(object sender, ApplicationEventArgs e);

	/// <summary>
	/// An application event: what happened and the object it concerns, if any.
	/// </summary>
	public class ApplicationEventArgs : EventArgs
	{
		#region Constructors
		public ApplicationEventArgs(ApplicationEventType eventType, object eventPayload)
		{
			m_eventType = eventType;
			m_eventPayload = eventPayload;
		}
		#endregion

		#region Properties
		public ApplicationEventType EventType
		{
			get {return m_eventType;}
		}

		/// <summary>
		/// A tree node, an element, a flag or null, as the event type needs.
		/// </summary>
		public object EventPayload
		{
			get {return m_eventPayload;}
		}
		#endregion

		#region Private members
		private ApplicationEventType m_eventType;
		private object m_eventPayload;
		#endregion
	}
}
