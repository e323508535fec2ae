using System;

namespace Agilent.TMFramework.Connectivity
{
	/// <summary>
	/// Finds the I/O hardware: the interfaces present, the instruments that answer on an
	/// interface, and what an instrument says it is.
	/// </summary>
	public interface IConfigAgentDiscovery
	{
		/// <summary>
		/// The interfaces present, as new unconfigured interfaces.
		/// </summary>
		IocInterface[] FindInterfaces();

		/// <summary>
		/// The addresses (host names on TCPIP) that answer on the interface, e.g. GPIB0.
		/// </summary>
		string[] FindInstruments(string visaInterfaceName);

		/// <summary>
		/// The identification text of the instrument at the address; null when none answers.
		/// </summary>
		string IdentifyInstrument(string visaInterfaceName, string address);
	}
}
