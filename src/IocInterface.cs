using System;
using System.Collections.Generic;

namespace Agilent.TMFramework.Connectivity
{
	/// <summary>
	/// An I/O interface of the computer (GPIB, USB, TCPIP, ASRL or VXI) by its VISA name, e.g.
	/// GPIB0, with the devices configured on it. RemotelyShared says whether the LAN (remote
	/// I/O) server shares it.
	/// </summary>
	public class IocInterface : IocElement
	{
		#region Constructors
		internal IocInterface(string kind, string visaName)
		{
			m_kind = kind.ToUpperInvariant();
			m_visaName = visaName.ToUpperInvariant();
			this.Name = m_visaName;
		}
		#endregion

		#region Properties
		/// <summary>
		/// GPIB, USB, TCPIP, ASRL or VXI.
		/// </summary>
		public string Kind
		{
			get {return m_kind;}
		}

		/// <summary>
		/// The VISA interface name, e.g. GPIB0.
		/// </summary>
		public string VisaName
		{
			get {return m_visaName;}
		}

		public bool RemotelyShared
		{
			get {return m_remotelyShared;}
			set {m_remotelyShared = value;}
		}

		internal List<IocDevice> Devices
		{
			get {return m_devices;}
		}

		internal override string Identity
		{
			get {return "INTERFACE:" + m_kind + ":" + m_visaName;}
		}

		internal override string NodeText
		{
			get {return (this.Name == m_visaName) ? m_visaName : this.Name + " (" + m_visaName + ")";}
		}
		#endregion

		#region Internal Methods
		/// <summary>
		/// The configured device at that address, or null.
		/// </summary>
		internal IocDevice FindDevice(string address)
		{
			return m_devices.Find(delegate(IocDevice d) {return IocSystem.Same(d.Address, address);});
		}

		/// <summary>
		/// A new instrument at that address on this interface (not added to it), named after its
		/// VISA address.
		/// </summary>
		internal IocDevice CreateDevice(string address)
		{
			IocDevice device = (m_kind == "TCPIP") ? new IocInstrumentTcpip(this, address) : new IocInstrument(this, address);
			device.Name = device.VisaAddress;
			return device;
		}

		internal override IocElement Clone()
		{
			IocInterface copy = (IocInterface) base.Clone();
			copy.m_devices = new List<IocDevice>();
			foreach (IocDevice device in m_devices)
			{
				IocDevice deviceCopy = (IocDevice) device.Clone();
				deviceCopy.Interface = copy;
				copy.m_devices.Add(deviceCopy);
			}
			return copy;
		}
		#endregion

		#region Member Variables
		private string m_kind;
		private string m_visaName;
		private bool m_remotelyShared;
		private List<IocDevice> m_devices = new List<IocDevice>();
		#endregion
	}
}
