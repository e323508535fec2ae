using System;

namespace Agilent.TMFramework.Connectivity
{
	/// <summary>
	/// One element of the I/O configuration shown in the explorer tree: the computer, an
	/// interface, a device on it or a VISA alias. Failed, Warning and Disabled are its state:
	/// Failed when it is configured but discovery did not find it, Warning when discovery found
	/// it different from what is saved (until the user accepts the change), Disabled when the
	/// user ignores it. Only Disabled is saved.
	/// </summary>
	public class IocElement
	{
		#region Properties
		public string Name
		{
			get {return m_name;}
			set {m_name = value;}
		}

		public bool Failed
		{
			get {return m_failed;}
			set {m_failed = value;}
		}

		public bool Warning
		{
			get {return m_warning;}
			set {m_warning = value;}
		}

		public bool Disabled
		{
			get {return m_disabled;}
			set {m_disabled = value;}
		}

		/// <summary>
		/// What the element is, kept across reloads and undo: the tree finds the element again
		/// by it (kind, VISA name and address for devices).
		/// </summary>
		internal virtual string Identity
		{
			get {return "ELEMENT:" + m_name;}
		}

		/// <summary>
		/// The text of the element's tree node, before any state is added.
		/// </summary>
		internal virtual string NodeText
		{
			get {return m_name;}
		}
		#endregion

		#region Public Methods
		/// <summary>
		/// The dialog that edits this element; configurationModel is the explorer's
		/// ConfigurationModel (an IocSystem), which the dialog checks names against.
		/// </summary>
		public IocElementPropertiesDialog CreateDefaultPropertiesDialog(object configurationModel, ApplicationServices services)
		{
			return new IocElementPropertiesDialog(this, configurationModel as IocSystem);
		}

		/// <summary>
		/// The read-only view of this element for the explorer's properties pane.
		/// </summary>
		public IocElementPropertiesView CreateDefaultPropertiesView(object configurationModel, ApplicationServices services)
		{
			return new IocElementPropertiesView(this);
		}
		#endregion

		#region Internal Methods
		/// <summary>
		/// A deep copy (subclasses copy what they hold), used for undo snapshots.
		/// </summary>
		internal virtual IocElement Clone()
		{
			return (IocElement) this.MemberwiseClone();
		}
		#endregion

		#region Member Variables
		private string m_name = String.Empty;
		private bool m_failed;
		private bool m_warning;
		private bool m_disabled;
		#endregion
	}
}
