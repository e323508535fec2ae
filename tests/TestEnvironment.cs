using System;
using System.IO;
using NUnit.Framework;

namespace Agilent.TMFramework.Connectivity.Tests
{
	/// <summary>
	/// Gives the whole run its own per-user settings folder, so no test touches the real one.
	/// </summary>
	[SetUpFixture]
	public class TestEnvironment
	{
		public static string Folder;

		[OneTimeSetUp]
		public void SetUp()
		{
			Folder = Path.Combine(Path.GetTempPath(), "connectivity-tests-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(Folder);
			Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Folder, "config"));
		}

		[OneTimeTearDown]
		public void TearDown()
		{
			Directory.Delete(Folder, true);
		}
	}
}
