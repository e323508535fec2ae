// Stand-in for the instrument I/O libraries host: its native configuration API (the program's
// lock, the admin test, the reboot flag, the VISA install status, the LAN server signals, the
// configuration change signal and the gpib32 driver files). All state is files under the stand-in
// install folder (<root>/state, <root>/bin), so a second process sees it.
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;

namespace Agilent.TMFramework.Connectivity
{
	/// <summary>
	/// The host's utility calls that the program makes.
	/// </summary>
	public static class IocUtility
	{
		#region Constants

		private const string AgilentCompanyName = "Agilent Technologies";
		private const int LanServerPollMs = 50;
		private const int ConfigPollMs = 100;
		private const int NewLockGraceSeconds = 5;

		#endregion

		#region Program lock and admin

		/// <summary>
		/// AceLock(true) takes the cross-process lock file <root>/state/ace.lock (holding this
		/// process id); false when a live other process holds it. A lock left by a dead process is
		/// taken over. AceLock(false) deletes the lock when it is ours.
		/// </summary>
		public static bool AceLock(bool take)
		{
			string file = StandInInstall.Require(StandInInstall.StateFile("ace.lock"));
			int self = Process.GetCurrentProcess().Id;
			if (!take)
			{
				if (LockOwner(file) == self)
				{
					File.Delete(file);
				}
				return true;
			}
			for (int attempt = 0; attempt < 2; attempt++)
			{
				try
				{
					using (FileStream stream = new FileStream(file, FileMode.CreateNew, FileAccess.Write, FileShare.Read))
					{
						byte[] pid = Encoding.ASCII.GetBytes(self.ToString());
						stream.Write(pid, 0, pid.Length);
					}
					return true;
				}
				catch (IOException)
				{
					int owner = LockOwner(file);
					if (owner == self)
					{
						return true;
					}
					if (owner > 0 && Directory.Exists("/proc/" + owner))
					{
						return false;
					}
					// An empty lock file may be one that another process is just writing.
					if (owner == 0 && File.Exists(file) && File.GetLastWriteTimeUtc(file) > DateTime.UtcNow.AddSeconds(-NewLockGraceSeconds))
					{
						return false;
					}
					StandInInstall.Delete(file);
				}
			}
			return false;
		}

		/// <summary>True when the effective user is root.</summary>
		public static bool IsAdmin()
		{
			try
			{
				foreach (string line in File.ReadAllLines("/proc/self/status"))
				{
					if (line.StartsWith("Uid:"))
					{
						string[] ids = line.Substring(4).Split(new char[] {' ', '\t'}, StringSplitOptions.RemoveEmptyEntries);
						return ids.Length > 1 && ids[1] == "0";
					}
				}
			}
			catch (IOException)
			{
			}
			return false;
		}

		#endregion

		#region Install status

		/// <summary>True while <root>/state/reboot.required exists (made by a driver rename).</summary>
		public static bool RebootRequired
		{
			get {return StandInInstall.Exists(StandInInstall.StateFile("reboot.required"));}
		}

		/// <summary>True once the IO Control stand-in has been started with -s0 or -s1.</summary>
		public static bool IoControlRunning()
		{
			return StandInInstall.Exists(StandInInstall.StateFile("iocontrol.running"));
		}

		/// <summary>
		/// The status named in <root>/state/visa.status (Uninitialized when missing or unknown);
		/// path is the VISA library in the stand-in install.
		/// </summary>
		public static AgilentVisaStatus GetAgilentVisaStatus(out string path)
		{
			path = StandInInstall.PathOf("bin", "visa32.dll") ?? String.Empty;
			AgilentVisaStatus status;
			string text = StandInInstall.ReadFirstLine(StandInInstall.StateFile("visa.status"));
			if (Enum.TryParse(text, true, out status) && Enum.IsDefined(typeof(AgilentVisaStatus), status))
			{
				return status;
			}
			return AgilentVisaStatus.Uninitialized;
		}

		#endregion

		#region LAN server

		/// <summary>True while the LAN server stand-in runs (<root>/state/lanserver.running).</summary>
		public static bool LanServerRunning()
		{
			return StandInInstall.Exists(StandInInstall.StateFile("lanserver.running"));
		}

		/// <summary>1 when the server has signaled startup, 2 shutdown, 0 when ms pass with neither.</summary>
		public static int LanServerStartupShutdownWait(int ms)
		{
			DateTime end = DateTime.UtcNow.AddMilliseconds(ms);
			while (true)
			{
				if (StandInInstall.Exists(StandInInstall.StateFile("lanserver.started")))
				{
					return 1;
				}
				if (StandInInstall.Exists(StandInInstall.StateFile("lanserver.stopped")))
				{
					return 2;
				}
				if (DateTime.UtcNow >= end)
				{
					return 0;
				}
				Thread.Sleep(LanServerPollMs);
			}
		}

		public static void ResetLanServerStartupEvent()
		{
			StandInInstall.Delete(StandInInstall.StateFile("lanserver.started"));
		}

		public static void ResetLanServerShutdownEvent()
		{
			StandInInstall.Delete(StandInInstall.StateFile("lanserver.stopped"));
		}

		#endregion

		#region Configuration change

		/// <summary>
		/// Takes a snapshot of the stored configuration (the registry subtree). A wait on another
		/// thread of this process compares with the newest snapshot, so a reset right after this
		/// process's own save keeps that save from being signaled.
		/// </summary>
		public static void ResetConfigChangeEvent()
		{
			s_configSnapshot = ConfigurationSnapshot();
		}

		/// <summary>
		/// 1 once the stored configuration differs from the last snapshot and the writer is done
		/// (the same on two polls in a row, past ms if need be), as the host signals after a
		/// write by another process; 0 after ms without a change.
		/// </summary>
		public static int ConfigChangeWait(int ms)
		{
			string last = null;
			DateTime end = DateTime.UtcNow.AddMilliseconds(ms);
			while (true)
			{
				// A snapshot that could not be read (null) counts as no change.
				string current = ConfigurationSnapshot();
				if (s_configSnapshot == null)
				{
					s_configSnapshot = current;
				}
				string snapshot = s_configSnapshot;
				if (current != null && snapshot != null && current != snapshot)
				{
					if (current == last)
					{
						return 1;
					}
				}
				else if (DateTime.UtcNow >= end)
				{
					return 0;
				}
				last = current;
				Thread.Sleep(ConfigPollMs);
			}
		}

		#endregion

		#region gpib32 driver

		/// <summary>Kept in <root>/state/agilent488.enabled.</summary>
		public static bool Agilent488EnableState
		{
			get
			{
				bool enabled;
				return Boolean.TryParse(StandInInstall.ReadFirstLine(StandInInstall.StateFile("agilent488.enabled")), out enabled) && enabled;
			}
			set {StandInInstall.WriteText(StandInInstall.StateFile("agilent488.enabled"), value.ToString() + "\n");}
		}

		/// <summary>The status in <root>/state/gpib32.status; UsingThirdPartyGpib when missing or unknown.</summary>
		public static Gpib32Status GetGpib32Status()
		{
			int value;
			if (Int32.TryParse(GetGpib32StatusValue(), out value) && Enum.IsDefined(typeof(Gpib32Status), value))
			{
				return (Gpib32Status) value;
			}
			return Gpib32Status.UsingThirdPartyGpib;
		}

		/// <summary>The stored status text as it is (an int string); empty when missing.</summary>
		public static string GetGpib32StatusValue()
		{
			return StandInInstall.ReadFirstLine(StandInInstall.StateFile("gpib32.status"));
		}

		public static void UpdateGpib32Status(string value)
		{
			StandInInstall.WriteText(StandInInstall.StateFile("gpib32.status"), value + "\n");
		}

		/// <summary>The company of the gpib32 in use (first line of <root>/bin/gpib32.dll); empty for none.</summary>
		public static string GpibDash32CompanyName
		{
			get {return StandInInstall.ReadFirstLine(StandInInstall.PathOf("bin", "gpib32.dll"));}
		}

		/// <summary>The company of the original gpib32 (<root>/bin/gpib32.orig); empty for none.</summary>
		public static string GpibDash32OrigCompanyName
		{
			get {return StandInInstall.ReadFirstLine(StandInInstall.PathOf("bin", "gpib32.orig"));}
		}

		/// <summary>False while <root>/state/router.error exists.</summary>
		public static bool GpibDash32StateOK()
		{
			return !StandInInstall.Exists(StandInInstall.StateFile("router.error"));
		}

		/// <summary>
		/// RenameOriginalGpib32Dll moves gpib32.dll to gpib32.orig and puts the Agilent one in
		/// place (the disabled gpib32.dl_ when there is one); DisableGpib32Dll renames gpib32.dll to
		/// gpib32.dl_. False when the file operation fails (a missing or read-only file, or
		/// <root>/state/rename.fail exists); on success a reboot is required.
		/// </summary>
		public static bool RenameGpib32Dll(BitFlags flags)
		{
			string dll = StandInInstall.PathOf("bin", "gpib32.dll");
			string disabled = StandInInstall.PathOf("bin", "gpib32.dl_");
			string original = StandInInstall.PathOf("bin", "gpib32.orig");
			if (dll == null || StandInInstall.Exists(StandInInstall.StateFile("rename.fail")))
			{
				return false;
			}
			try
			{
				if (flags == BitFlags.DisableGpib32Dll)
				{
					if (!Movable(dll))
					{
						return false;
					}
					StandInInstall.Delete(disabled);
					File.Move(dll, disabled);
				}
				else if (flags == BitFlags.RenameOriginalGpib32Dll)
				{
					if (File.Exists(dll))
					{
						if (!Movable(dll))
						{
							return false;
						}
						StandInInstall.Delete(original);
						File.Move(dll, original);
					}
					else if (!File.Exists(disabled))
					{
						return false;
					}
					if (File.Exists(disabled))
					{
						File.Move(disabled, dll);
					}
					else
					{
						File.WriteAllText(dll, AgilentCompanyName + "\n");
					}
				}
				else
				{
					return false;
				}
				StandInInstall.WriteText(StandInInstall.StateFile("reboot.required"), String.Empty);
				return true;
			}
			catch (IOException)
			{
				return false;
			}
			catch (UnauthorizedAccessException)
			{
				return false;
			}
		}

		#endregion

		#region Private

		private static bool Movable(string file)
		{
			return File.Exists(file) && (File.GetAttributes(file) & FileAttributes.ReadOnly) == 0;
		}

		/// <summary>The process id in the lock file; 0 when it is empty or unreadable.</summary>
		private static int LockOwner(string file)
		{
			int pid;
			return Int32.TryParse(StandInInstall.ReadFirstLine(file), out pid) ? pid : 0;
		}

		/// <summary>
		/// Every key folder of the stored configuration with the time its values file was written,
		/// from the files that Mono keeps the registry in (MONO_REGISTRY_PATH or /etc/mono/registry,
		/// key names lowercased); empty when the key does not exist, null when it could not be read.
		/// Only the file system is asked: the program's own thread saves by deleting and rewriting
		/// the key, and Mono's registry breaks (short reads, failed saves) when another thread of
		/// the same process reads a key meanwhile.
		/// </summary>
		private static string ConfigurationSnapshot()
		{
			string store = Environment.GetEnvironmentVariable("MONO_REGISTRY_PATH") ?? "/etc/mono/registry";
			string folder = Path.Combine(store, "LocalMachine/" + (StandInInstall.RegistryKeyName + @"\Configuration").ToLowerInvariant().Replace('\\', '/'));
			StringBuilder text = new StringBuilder();
			try
			{
				if (Directory.Exists(folder))
				{
					string[] folders = Directory.GetDirectories(folder, "*", SearchOption.AllDirectories);
					Array.Sort(folders, StringComparer.Ordinal);
					foreach (string keyFolder in folders)
					{
						text.Append(keyFolder).Append('|').Append(File.GetLastWriteTimeUtc(Path.Combine(keyFolder, "values.xml")).Ticks).Append('\n');
					}
				}
			}
			catch (Exception)
			{
				return null;
			}
			return text.ToString();
		}

		#endregion

		private static volatile string s_configSnapshot = null;
	}
}
