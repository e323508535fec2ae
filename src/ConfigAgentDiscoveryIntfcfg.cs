/*
 * Adapts the static IntfcfgAgents calls to the discovery interface. Interface lookup wraps each
 * hardware entry in a new IocInterface; instrument lookup and identification pass their arguments
 * and results through unchanged.
 */
using System;

namespace Agilent.TMFramework.Connectivity
{
	/// <summary>
	/// Discovery through the I/O libraries' interface-configuration agents.
	/// </summary>
	public class ConfigAgentDiscoveryIntfcfg : IConfigAgentDiscovery
	{
		#region IConfigAgentDiscovery Implementation
		public IocInterface[] FindInterfaces()
		{
			HardwareInterface[] hardware = IntfcfgAgents.FindInterfaces();
			IocInterface[] found = new IocInterface[hardware.Length];
			for (int i = 0; i < hardware.Length; i++)
			{
				// Only Kind and VisaName are carried over, and the array keeps the agents' order
				// and length, so an empty result gives an empty array.
				found[i] = new IocInterface(hardware[i].Kind, hardware[i].VisaName);
			}
			return found;
		}

		public string[] FindInstruments(string visaInterfaceName)
		{
			return IntfcfgAgents.FindInstruments(visaInterfaceName);
		}

		public string IdentifyInstrument(string visaInterfaceName, string address)
		{
			return IntfcfgAgents.IdentifyInstrument(visaInterfaceName, address);
		}
		#endregion
	}
}
