// Stands in for the maker's WinForms utility library: the system rebooter. It never reboots
// here; it records the request in RebootRequests.log in the per-user folder.
using System;
using System.IO;

namespace Agilent.TMFramework.InternalUtils.WinForms
{
	/// <summary>
	/// Records each reboot request as a dated line instead of restarting the computer.
	/// </summary>
	public static class SystemRebooter
	{
		public static void RebootNow()
		{
			Directory.CreateDirectory(UserSettingsCollection.FolderPath);
			File.AppendAllText(Path.Combine(UserSettingsCollection.FolderPath, "RebootRequests.log"),
				DateTime.Now.ToString("s") + " reboot requested" + Environment.NewLine);
		}
	}
}
