using System;
using System.Diagnostics;
using System.IO;
using NUnit.Framework;

namespace Agilent.TMFramework.Connectivity.Tests
{
	/// <summary>
	/// Gives the whole run its own per-user settings folder and its own stand-in install (laid
	/// out by stubs/tools/setup-standin.sh), and puts the machine's registry back afterwards.
	/// </summary>
	[SetUpFixture]
	public class TestEnvironment
	{
		public static string Folder;
		public static string Root;
		public static string Repo = Path.GetFullPath(Path.Combine(TestContext.CurrentContext.TestDirectory, "../../../.."));
		const string RegistryFolder = "/etc/mono/registry/LocalMachine";
		static string s_registryBackup;

		[OneTimeSetUp]
		public void SetUp()
		{
			Folder = Path.Combine(Path.GetTempPath(), "connectivity-tests-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(Folder);
			Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Folder, "config"));
			s_registryBackup = Path.Combine(Folder, "registry");
			if (Directory.Exists(RegistryFolder))
			{
				Run("cp", "-a " + RegistryFolder + " " + s_registryBackup);
			}
			Root = Path.Combine(Folder, "standin");
			ResetStandIn();
			Environment.SetEnvironmentVariable("PATH", Path.Combine(Root, "path") + ":" + Environment.GetEnvironmentVariable("PATH"));
		}

		[OneTimeTearDown]
		public void TearDown()
		{
			Run("rm", "-rf " + RegistryFolder);
			if (Directory.Exists(s_registryBackup))
			{
				Run("cp", "-a " + s_registryBackup + " " + RegistryFolder);
			}
			Directory.Delete(Folder, true);
		}

		/// <summary>
		/// Lays the stand-in install out afresh, with the sample hardware file and no saved
		/// configuration, and forgets the user settings.
		/// </summary>
		public static void ResetStandIn()
		{
			Run("sh", Path.Combine(Repo, "stubs/tools/setup-standin.sh") + " " + Root + " --new-hardware");
			File.Delete(Path.Combine(Root, "tools.log"));
			Microsoft.Win32.Registry.LocalMachine.DeleteSubKeyTree(@"SOFTWARE\Agilent\IO Libraries\CurrentVersion\Configuration", false);
			string settings = Path.Combine(Folder, "config");
			if (Directory.Exists(settings))
			{
				Directory.Delete(settings, true);
			}
		}

		public static string ToolsLog()
		{
			string log = Path.Combine(Root, "tools.log");
			return File.Exists(log) ? File.ReadAllText(log) : String.Empty;
		}

		/// <summary>
		/// Starts a program; the action runs while it is up. Returns its exit code once it ends
		/// (fails when it has not ended 30 s later).
		/// </summary>
		public static int RunWhile(string file, string arguments, Action<Process> whileRunning)
		{
			using (Process process = Process.Start(new ProcessStartInfo(file, arguments) {UseShellExecute = false}))
			{
				if (whileRunning != null)
				{
					whileRunning(process);
				}
				if (!process.WaitForExit(30000))
				{
					process.Kill();
					Assert.Fail(file + " " + arguments + " did not end");
				}
				return process.ExitCode;
			}
		}

		public static int Run(string file, string arguments)
		{
			using (Process process = Process.Start(new ProcessStartInfo(file, arguments) {UseShellExecute = false}))
			{
				process.WaitForExit();
				return process.ExitCode;
			}
		}
	}
}
