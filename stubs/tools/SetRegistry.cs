// Stand-in install helper for setup-standin.sh (not part of the program): writes registry values
// under HKEY_LOCAL_MACHINE, which Mono keeps in /etc/mono/registry.
// Arguments: key name value [key name value ...]; an empty name only creates the key; the value
// "toggle" flips a "0"/"1" value (the IO Control stand-in hides its VXI dialog so).
using System;
using Microsoft.Win32;

class SetRegistry
{
	static int Main(string[] args)
	{
		if (args.Length == 0 || args.Length % 3 != 0)
		{
			Console.Error.WriteLine("usage: SetRegistry.exe key name value [key name value ...]");
			return 2;
		}
		for (int i = 0; i < args.Length; i += 3)
		{
			using (RegistryKey key = Registry.LocalMachine.CreateSubKey(args[i]))
			{
				if (args[i + 1].Length > 0)
				{
					string value = args[i + 2];
					if (value == "toggle")
					{
						value = "1".Equals(key.GetValue(args[i + 1])) ? "0" : "1";
					}
					key.SetValue(args[i + 1], value);
				}
			}
		}
		return 0;
	}
}
