// Stand-in for the instrument I/O libraries host: its interface-configuration agents, which find
// the interfaces and the instruments that answer on them, and the simulated hardware itself, a
// plain text file <root>/hardware.txt read again on every call:
//   # comment
//   <KIND> <VISANAME>                                  an interface is present (GPIB0, USB0, ...)
//   <KIND> <VISANAME> <ADDRESS> <identification text>  an instrument answers on it
using System;
using System.Collections.Generic;
using System.IO;

namespace Agilent.TMFramework.Connectivity
{
	/// <summary>
	/// An interface that the agents found.
	/// </summary>
	public class HardwareInterface
	{
		public HardwareInterface(string kind, string visaName)
		{
			m_kind = kind;
			m_visaName = visaName;
		}

		/// <summary>GPIB, USB, TCPIP, ASRL or VXI.</summary>
		public string Kind
		{
			get {return m_kind;}
		}

		/// <summary>The VISA interface name, e.g. GPIB0.</summary>
		public string VisaName
		{
			get {return m_visaName;}
		}

		private string m_kind;
		private string m_visaName;
	}

	/// <summary>
	/// Finds interfaces and instruments in the simulated hardware file.
	/// </summary>
	public static class IntfcfgAgents
	{
		#region Public Methods

		/// <summary>Every interface named in the hardware file, once each, in file order.</summary>
		public static HardwareInterface[] FindInterfaces()
		{
			List<HardwareInterface> found = new List<HardwareInterface>();
			foreach (string[] entry in ReadHardware())
			{
				if (!found.Exists(delegate(HardwareInterface i) {return Same(i.VisaName, entry[1]);}))
				{
					found.Add(new HardwareInterface(entry[0].ToUpperInvariant(), entry[1]));
				}
			}
			return found.ToArray();
		}

		/// <summary>The addresses (host names for TCPIP) that answer on the interface.</summary>
		public static string[] FindInstruments(string visaInterfaceName)
		{
			List<string> found = new List<string>();
			foreach (string[] entry in ReadHardware())
			{
				if (entry.Length > 2 && Same(entry[1], visaInterfaceName) && !found.Contains(entry[2]))
				{
					found.Add(entry[2]);
				}
			}
			return found.ToArray();
		}

		/// <summary>The identification text of the instrument at the address; null when none answers.</summary>
		public static string IdentifyInstrument(string visaInterfaceName, string address)
		{
			foreach (string[] entry in ReadHardware())
			{
				if (entry.Length > 2 && Same(entry[1], visaInterfaceName) && Same(entry[2], address))
				{
					return (entry.Length > 3) ? entry[3] : String.Empty;
				}
			}
			return null;
		}

		#endregion

		#region Private

		private static bool Same(string a, string b)
		{
			return String.Equals(a, b, StringComparison.OrdinalIgnoreCase);
		}

		/// <summary>The file's entries, each split into kind, VISA name, address and identification.</summary>
		private static List<string[]> ReadHardware()
		{
			List<string[]> entries = new List<string[]>();
			string root = StandInInstall.Root;
			string file = (root == null) ? null : Path.Combine(root, "hardware.txt");
			if (!StandInInstall.Exists(file))
			{
				return entries;
			}
			foreach (string rawLine in File.ReadAllLines(file))
			{
				string line = rawLine.Trim();
				if (line.Length == 0 || line.StartsWith("#"))
				{
					continue;
				}
				string[] entry = line.Split(new char[] {' ', '\t'}, 4, StringSplitOptions.RemoveEmptyEntries);
				if (entry.Length > 1)
				{
					if (entry.Length > 3)
					{
						entry[3] = entry[3].Trim();
					}
					entries.Add(entry);
				}
			}
			return entries;
		}

		#endregion
	}
}
