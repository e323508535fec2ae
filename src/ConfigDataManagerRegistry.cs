/*
 * Load walks the numbered Interface, Device and Alias subkeys upward from 0 until one is missing,
 * filling a new IocSystem. Save deletes the whole Configuration subtree and writes the lists back
 * with indices 0 to Count-1, which is the numbering Load needs in order to find every entry. Both
 * methods rebuild the subtree path from IoRegistry's root name on each call.
 */
using System;
using Microsoft.Win32;

namespace Agilent.TMFramework.Connectivity
{
	/// <summary>
	/// Keeps the configuration in the registry under HKEY_LOCAL_MACHINE\(I/O libraries root)\
	/// Configuration: numbered subkeys Interface0, Interface1... (values Kind, VisaName, Name,
	/// Disabled, RemotelyShared), under each its Device0... (Address, Name, Identification,
	/// Disabled), and Aliases\Alias0... (Name, Resource). Subkey names are only numbered, never
	/// names, since some registries change their case. Saving deletes and rewrites the subtree.
	/// </summary>
	public class ConfigDataManagerRegistry : IConfigDataManager
	{
		#region IConfigDataManager Implementation
		public IocSystem Load()
		{
			IocSystem system = new IocSystem();
			using (RegistryKey configurationKey = Registry.LocalMachine.OpenSubKey(ConfigurationPath, false))
			{
				// A missing Configuration key is not an error: the caller gets the empty system.
				if (configurationKey == null)
				{
					return system;
				}
				// There is no upper bound: the first missing index ends the scan, so with
				// Interface0 and Interface2 present only Interface0 is loaded.
				for (int i = 0; ; i++)
				{
					using (RegistryKey interfaceKey = configurationKey.OpenSubKey(InterfaceKeyName + i, false))
					{
						if (interfaceKey == null)
						{
							break;
						}
						IocInterface ioInterface = new IocInterface(GetString(interfaceKey, "Kind", String.Empty), GetString(interfaceKey, "VisaName", String.Empty));
						// An interface saved without a Name shows its VisaName instead.
						ioInterface.Name = GetString(interfaceKey, "Name", ioInterface.VisaName);
						ioInterface.Disabled = GetFlag(interfaceKey, "Disabled");
						ioInterface.RemotelyShared = GetFlag(interfaceKey, "RemotelyShared");
						LoadDevices(interfaceKey, ioInterface);
						system.Interfaces.Add(ioInterface);
					}
				}
				using (RegistryKey aliasesKey = configurationKey.OpenSubKey(AliasesKeyName, false))
				{
					// The null test is in the loop condition, so a missing Aliases key loads no
					// aliases and does not fail.
					for (int i = 0; aliasesKey != null; i++)
					{
						using (RegistryKey aliasKey = aliasesKey.OpenSubKey(AliasKeyName + i, false))
						{
							if (aliasKey == null)
							{
								break;
							}
							system.Aliases.Add(new IocVisaAlias(GetString(aliasKey, "Name", String.Empty), GetString(aliasKey, "Resource", String.Empty)));
						}
					}
				}
			}
			return system;
		}

		public void Save(IocSystem configuration)
		{
			string path = ConfigurationPath;
			// Passing false means no exception when the subtree does not exist yet, as on a first
			// save. Deleting first also drops any numbered entries beyond the new counts.
			Registry.LocalMachine.DeleteSubKeyTree(path, false);
			using (RegistryKey configurationKey = Registry.LocalMachine.CreateSubKey(path))
			{
				for (int i = 0; i < configuration.Interfaces.Count; i++)
				{
					IocInterface ioInterface = configuration.Interfaces[i];
					using (RegistryKey interfaceKey = configurationKey.CreateSubKey(InterfaceKeyName + i))
					{
						interfaceKey.SetValue("Kind", ioInterface.Kind);
						interfaceKey.SetValue("VisaName", ioInterface.VisaName);
						interfaceKey.SetValue("Name", ioInterface.Name);
						// Flags are written as the integers 1 and 0; GetFlag reads them back
						// through their text.
						interfaceKey.SetValue("Disabled", ioInterface.Disabled ? 1 : 0);
						interfaceKey.SetValue("RemotelyShared", ioInterface.RemotelyShared ? 1 : 0);
						for (int j = 0; j < ioInterface.Devices.Count; j++)
						{
							IocDevice device = ioInterface.Devices[j];
							using (RegistryKey deviceKey = interfaceKey.CreateSubKey(DeviceKeyName + j))
							{
								deviceKey.SetValue("Address", device.Address);
								deviceKey.SetValue("Name", device.Name);
								deviceKey.SetValue("Identification", device.Identification);
								deviceKey.SetValue("Disabled", device.Disabled ? 1 : 0);
							}
						}
					}
				}
				using (RegistryKey aliasesKey = configurationKey.CreateSubKey(AliasesKeyName))
				{
					for (int i = 0; i < configuration.Aliases.Count; i++)
					{
						using (RegistryKey aliasKey = aliasesKey.CreateSubKey(AliasKeyName + i))
						{
							aliasKey.SetValue("Name", configuration.Aliases[i].Name);
							aliasKey.SetValue("Resource", configuration.Aliases[i].Resource);
						}
					}
				}
			}
			// This process's own save is no outside change: its ConfigurationWatcher reports
			// only the changes saved by other processes.
			IocUtility.ResetConfigChangeEvent();
		}
		#endregion

		#region Private Methods
		private static string ConfigurationPath
		{
			get
			{
				// The key is opened only to read the fixed root path, and the using block closes
				// it again.
				using (IoRegistry ioRegistry = new IoRegistry())
				{
					return ioRegistry.IORegRootName + "\\Configuration";
				}
			}
		}

		private static void LoadDevices(RegistryKey interfaceKey, IocInterface ioInterface)
		{
			// Devices follow the same gap rule as interfaces: their numbering must start at 0 and
			// have no holes.
			for (int j = 0; ; j++)
			{
				using (RegistryKey deviceKey = interfaceKey.OpenSubKey(DeviceKeyName + j, false))
				{
					if (deviceKey == null)
					{
						return;
					}
					// The Name default is whatever CreateDevice gave the device, so a device saved
					// without a Name keeps that. The device is added to the interface's list only
					// after its fields are set.
					IocDevice device = ioInterface.CreateDevice(GetString(deviceKey, "Address", String.Empty));
					device.Name = GetString(deviceKey, "Name", device.Name);
					device.Identification = GetString(deviceKey, "Identification", String.Empty);
					device.Disabled = GetFlag(deviceKey, "Disabled");
					ioInterface.Devices.Add(device);
				}
			}
		}

		private static string GetString(RegistryKey key, string name, string defaultValue)
		{
			object value = key.GetValue(name);
			// ToString turns a stored integer such as 1 into the text "1".
			return (value == null) ? defaultValue : value.ToString();
		}

		/// <summary>
		/// A flag saved as 1 or 0 (or as True or False).
		/// </summary>
		private static bool GetFlag(RegistryKey key, string name)
		{
			// An absent value reads as "0", so it is false. "1" or any casing of True gives true,
			// and anything else, e.g. "2", gives false.
			string value = GetString(key, name, "0");
			return value == "1" || String.Equals(value, Boolean.TrueString, StringComparison.OrdinalIgnoreCase);
		}
		#endregion

		#region Constants
		/// <summary>
		/// These are prefixes for the numbered subkey names; the index is appended, so Interface
		/// plus 3 gives Interface3.
		/// </summary>
		private const string InterfaceKeyName = "Interface";
		private const string DeviceKeyName = "Device";
		private const string AliasesKeyName = "Aliases";
		private const string AliasKeyName = "Alias";
		#endregion
	}
}
