using System;
using System.Collections.Generic;
using Agilent.TMFramework.InternalUtils.WinForms;

namespace Agilent.TMFramework.Connectivity
{
	/// <summary>
	/// The computer, root of the explorer tree, and the whole I/O configuration it holds: its
	/// interfaces (each with its devices) and the VISA aliases. It checks names and addresses
	/// before a change and brings its state up to date from the discovery agents.
	/// </summary>
	public class IocSystem : IocElement
	{
		#region Constructors
		internal IocSystem()
		{
			this.Name = Environment.MachineName;
		}
		#endregion

		#region Properties
		internal List<IocInterface> Interfaces
		{
			get {return m_interfaces;}
		}

		internal List<IocVisaAlias> Aliases
		{
			get {return m_aliases;}
		}

		internal override string Identity
		{
			get {return "SYSTEM";}
		}
		#endregion

		#region Internal Methods
		internal override IocElement Clone()
		{
			IocSystem copy = (IocSystem) base.Clone();
			copy.m_interfaces = new List<IocInterface>();
			foreach (IocInterface ioInterface in m_interfaces)
			{
				copy.m_interfaces.Add((IocInterface) ioInterface.Clone());
			}
			copy.m_aliases = new List<IocVisaAlias>();
			foreach (IocVisaAlias alias in m_aliases)
			{
				copy.m_aliases.Add((IocVisaAlias) alias.Clone());
			}
			return copy;
		}

		/// <summary>
		/// The configured interface with that VISA name, or null.
		/// </summary>
		internal IocInterface FindInterface(string visaName)
		{
			return m_interfaces.Find(delegate(IocInterface i) {return Same(i.VisaName, visaName);});
		}

		/// <summary>
		/// The configured device with that VISA address (e.g. GPIB0::22::INSTR), or null.
		/// </summary>
		internal IocDevice FindDevice(string resource)
		{
			foreach (IocInterface ioInterface in m_interfaces)
			{
				IocDevice device = ioInterface.Devices.Find(delegate(IocDevice d) {return Same(d.VisaAddress, resource);});
				if (device != null)
				{
					return device;
				}
			}
			return null;
		}

		/// <summary>
		/// Removes the interface, its devices and the aliases that point at them.
		/// </summary>
		internal void RemoveInterface(IocInterface ioInterface)
		{
			foreach (IocDevice device in ioInterface.Devices)
			{
				RemoveAliasesOf(device.VisaAddress);
			}
			m_interfaces.Remove(ioInterface);
		}

		/// <summary>
		/// Removes the device and the aliases that point at it.
		/// </summary>
		internal void RemoveDevice(IocDevice device)
		{
			RemoveAliasesOf(device.VisaAddress);
			device.Interface.Devices.Remove(device);
		}

		/// <summary>
		/// Gives the device a new address; its aliases follow it, and so does a name that was
		/// its VISA address.
		/// </summary>
		internal void ChangeAddress(IocDevice device, string address)
		{
			string oldResource = device.VisaAddress;
			bool defaultName = (device.Name == oldResource);
			device.Address = address;
			foreach (IocVisaAlias alias in m_aliases)
			{
				if (Same(alias.Resource, oldResource))
				{
					alias.Resource = device.VisaAddress;
				}
			}
			if (defaultName)
			{
				device.Name = device.VisaAddress;
			}
		}

		/// <summary>
		/// Null when name may be given to element, else the message saying why not: it is empty,
		/// or another interface (device, alias) has it already.
		/// </summary>
		internal string CheckName(IocElement element, string name)
		{
			if (name.Length == 0)
			{
				return ResMgr.GetString("IocMessage_EmptyName");
			}
			List<IocElement> others = new List<IocElement>();
			if (element is IocInterface)
			{
				others.AddRange(m_interfaces.ToArray());
			}
			else if (element is IocDevice)
			{
				foreach (IocInterface ioInterface in m_interfaces)
				{
					others.AddRange(ioInterface.Devices.ToArray());
				}
			}
			else if (element is IocVisaAlias)
			{
				others.AddRange(m_aliases.ToArray());
			}
			foreach (IocElement other in others)
			{
				if (other != element && Same(other.Name, name))
				{
					return String.Format(ResMgr.GetString("IocMessage_DuplicateName"), name);
				}
			}
			return null;
		}

		/// <summary>
		/// Null when device (null for a new one) may have address on ioInterface, else the message
		/// saying why not: it is empty, or another device there has it.
		/// </summary>
		internal string CheckAddress(IocInterface ioInterface, IocDevice device, string address)
		{
			if (address.Length == 0)
			{
				return ResMgr.GetString("IocMessage_EmptyAddress");
			}
			IocDevice other = ioInterface.FindDevice(address);
			if (other != null && other != device)
			{
				return String.Format(ResMgr.GetString("IocMessage_DuplicateAddress"), address, ioInterface.VisaName);
			}
			return null;
		}

		/// <summary>
		/// Null when a new interface of that kind may be called visaName (the kind and a number,
		/// not configured yet), else the message saying why not.
		/// </summary>
		internal string CheckVisaName(string kind, string visaName)
		{
			string number = visaName.StartsWith(kind, StringComparison.OrdinalIgnoreCase) ? visaName.Substring(kind.Length) : String.Empty;
			uint value;
			if (!UInt32.TryParse(number, out value) || number != value.ToString())
			{
				return String.Format(ResMgr.GetString("IocMessage_BadVisaName"), visaName, kind);
			}
			if (FindInterface(visaName) != null)
			{
				return String.Format(ResMgr.GetString("IocMessage_DuplicateVisaName"), visaName);
			}
			return null;
		}

		/// <summary>
		/// Asks the discovery agents what is there, for the whole configuration (scope null or
		/// this system) or one interface, device or alias: what they do not find is marked
		/// Failed, what they find again is not; a device that answers with another
		/// identification than the saved one gets a Warning. With addInterfaces (whole
		/// configuration only) the interfaces found that are not configured are added; with
		/// addInstruments the instruments found on the interfaces looked at.
		/// </summary>
		internal void Discover(IocElement scope, bool addInterfaces, bool addInstruments, ProgressEventHandler progress)
		{
			IConfigAgentDiscovery agent = IocAgent.AgentDiscovery;
			if (scope is IocVisaAlias)
			{
				scope = FindDevice(((IocVisaAlias) scope).Resource);
				if (scope == null)
				{
					UpdateAliasStates();
					return;
				}
			}
			IocDevice onlyDevice = scope as IocDevice;
			IocInterface onlyInterface = (onlyDevice != null) ? onlyDevice.Interface : scope as IocInterface;

			Report(progress, ResMgr.GetString("Progress_FindingInterfaces"));
			IocInterface[] found = agent.FindInterfaces();
			foreach (IocInterface ioInterface in m_interfaces)
			{
				if (onlyInterface == null || ioInterface == onlyInterface)
				{
					ioInterface.Failed = (Array.Find(found, delegate(IocInterface f) {return Same(f.VisaName, ioInterface.VisaName);}) == null);
				}
			}
			if (addInterfaces && onlyInterface == null)
			{
				foreach (IocInterface ioInterface in found)
				{
					if (FindInterface(ioInterface.VisaName) == null)
					{
						m_interfaces.Add(ioInterface);
					}
				}
			}

			foreach (IocInterface ioInterface in m_interfaces)
			{
				if ((onlyInterface != null && ioInterface != onlyInterface) || ioInterface.Disabled)
				{
					continue;
				}
				Report(progress, String.Format(ResMgr.GetString("Progress_FindingInstruments"), ioInterface.VisaName));
				string[] addresses = ioInterface.Failed ? new string[0] : agent.FindInstruments(ioInterface.VisaName);
				foreach (IocDevice device in ioInterface.Devices)
				{
					if (onlyDevice == null || device == onlyDevice)
					{
						device.Failed = (Array.Find(addresses, delegate(string a) {return Same(a, device.Address);}) == null);
						if (device.Failed)
						{
							device.Warning = false;
						}
						else if (!device.Disabled)
						{
							device.Identify(agent.IdentifyInstrument(ioInterface.VisaName, device.Address));
						}
					}
				}
				if (addInstruments && onlyDevice == null)
				{
					foreach (string address in addresses)
					{
						if (ioInterface.FindDevice(address) == null)
						{
							IocDevice device = ioInterface.CreateDevice(address);
							device.Identify(agent.IdentifyInstrument(ioInterface.VisaName, address));
							ioInterface.Devices.Add(device);
						}
					}
				}
			}
			UpdateAliasStates();
		}

		/// <summary>
		/// An alias has failed when the device it opens is not configured or has failed.
		/// </summary>
		internal void UpdateAliasStates()
		{
			foreach (IocVisaAlias alias in m_aliases)
			{
				IocDevice device = FindDevice(alias.Resource);
				alias.Failed = (device == null || device.Failed);
			}
		}

		internal static bool Same(string a, string b)
		{
			return String.Equals(a, b, StringComparison.OrdinalIgnoreCase);
		}
		#endregion

		#region Private Methods
		private void RemoveAliasesOf(string resource)
		{
			m_aliases.RemoveAll(delegate(IocVisaAlias a) {return Same(a.Resource, resource);});
		}

		private static void Report(ProgressEventHandler progress, string phase)
		{
			if (progress != null)
			{
				progress(null, new ProgressEventArgs(phase));
			}
		}
		#endregion

		#region Member Variables
		private List<IocInterface> m_interfaces = new List<IocInterface>();
		private List<IocVisaAlias> m_aliases = new List<IocVisaAlias>();
		#endregion
	}
}
