using System;

namespace Agilent.TMFramework.Connectivity
{
	/// <summary>
	/// A device configured on an interface, at an address on it (GPIB primary address, USB
	/// resource id, TCPIP host name, "-" on ASRL, VXI logical address). Identification is the
	/// saved identification text; FoundIdentification is what the device answered at the last
	/// discovery; a difference is a Warning until the user accepts it.
	/// </summary>
	public abstract class IocDevice : IocElement
	{
		#region Constructors
		internal IocDevice(IocInterface ioInterface, string address)
		{
			m_interface = ioInterface;
			m_address = address;
		}
		#endregion

		#region Properties
		public string Address
		{
			get {return m_address;}
			set {m_address = value;}
		}

		public string Identification
		{
			get {return m_identification;}
			set {m_identification = value;}
		}

		public string FoundIdentification
		{
			get {return m_foundIdentification;}
		}

		/// <summary>
		/// The VISA address that opens the device, e.g. GPIB0::22::INSTR,
		/// TCPIP0::host::inst0::INSTR, USB0::id::INSTR or ASRL1::INSTR.
		/// </summary>
		public string VisaAddress
		{
			get
			{
				switch (m_interface.Kind)
				{
					case "ASRL":
						return m_interface.VisaName + "::INSTR";
					case "TCPIP":
						return m_interface.VisaName + "::" + m_address + "::inst0::INSTR";
					default:
						return m_interface.VisaName + "::" + m_address + "::INSTR";
				}
			}
		}

		internal IocInterface Interface
		{
			get {return m_interface;}
			set {m_interface = value;}
		}

		internal override string Identity
		{
			get {return "DEVICE:" + m_interface.Kind + ":" + m_interface.VisaName + ":" + m_address.ToUpperInvariant();}
		}

		internal override string NodeText
		{
			get {return (this.Name == this.VisaAddress) ? this.Name : this.Name + " (" + this.VisaAddress + ")";}
		}
		#endregion

		#region Internal Methods
		/// <summary>
		/// Takes the identification the device answered (null: none): a device with none saved
		/// keeps it, one with another saved gets a Warning.
		/// </summary>
		internal void Identify(string found)
		{
			m_foundIdentification = (found == null) ? String.Empty : found;
			if (m_identification.Length == 0)
			{
				m_identification = m_foundIdentification;
			}
			this.Warning = (m_foundIdentification != m_identification);
		}
		#endregion

		#region Member Variables
		private IocInterface m_interface;
		private string m_address;
		private string m_identification = String.Empty;
		private string m_foundIdentification = String.Empty;
		#endregion
	}
}
