// Stand-in for the instrument I/O libraries host: finds the stand-in install folder and keeps the
// host's state as plain files in it, so every process that reads the registry sees the same state.
using System;
using System.IO;
using Microsoft.Win32;

namespace Agilent.TMFramework.Connectivity
{
	/// <summary>
	/// The stand-in install folder ("root") is the registry value BaseDir under
	/// HKEY_LOCAL_MACHINE\SOFTWARE\Agilent\IO Libraries\CurrentVersion, read until it is set
	/// and then kept for the process. Reads give defaults when it is not set up; writes throw.
	/// </summary>
	internal static class StandInInstall
	{
		internal const string RegistryKeyName = @"SOFTWARE\Agilent\IO Libraries\CurrentVersion";

		/// <summary>
		/// The install folder, or null when the stand-in is not set up. Kept once read: the
		/// watchers poll the state files on their threads, and under Mono two threads that open
		/// one registry key at once now and then read no value.
		/// </summary>
		internal static string Root
		{
			get
			{
				if (s_root != null)
				{
					return s_root;
				}
				try
				{
					using (RegistryKey key = Registry.LocalMachine.OpenSubKey(RegistryKeyName, false))
					{
						object value = (key == null) ? null : key.GetValue("BaseDir");
						string root = (value == null) ? null : value.ToString();
						s_root = String.IsNullOrEmpty(root) ? null : root;
						return s_root;
					}
				}
				catch (Exception)
				{
					return null;
				}
			}
		}

		/// <summary>A path under the install folder, or null when it is not set up.</summary>
		internal static string PathOf(string folder, string name)
		{
			string root = Root;
			return (root == null) ? null : Path.Combine(root, folder, name);
		}

		internal static string StateFile(string name)
		{
			return PathOf("state", name);
		}

		internal static bool Exists(string path)
		{
			return path != null && File.Exists(path);
		}

		/// <summary>The first line of the file, trimmed; empty when the file is missing or unreadable.</summary>
		internal static string ReadFirstLine(string path)
		{
			try
			{
				if (!Exists(path))
				{
					return String.Empty;
				}
				using (StreamReader reader = new StreamReader(path))
				{
					string line = reader.ReadLine();
					return (line == null) ? String.Empty : line.Trim();
				}
			}
			catch (IOException)
			{
				return String.Empty;
			}
			catch (UnauthorizedAccessException)
			{
				return String.Empty;
			}
		}

		internal static void WriteText(string path, string text)
		{
			File.WriteAllText(Require(path), text);
		}

		/// <summary>Creates the file's folder and returns the path; throws when the stand-in is not set up.</summary>
		internal static string Require(string path)
		{
			if (path == null)
			{
				throw new InvalidOperationException("The I/O libraries stand-in is not set up (no BaseDir): run stubs/tools/setup-standin.sh <root>.");
			}
			Directory.CreateDirectory(Path.GetDirectoryName(path));
			return path;
		}

		internal static void Delete(string path)
		{
			if (Exists(path))
			{
				File.Delete(path);
			}
		}

		private static string s_root = null;
	}
}
