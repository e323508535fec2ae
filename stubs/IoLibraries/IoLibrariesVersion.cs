// Stand-in for the instrument I/O libraries host: its version, read from <root>/state/version
// (written by stubs/tools/setup-standin.sh).
namespace Agilent.TMFramework.Connectivity
{
	/// <summary>
	/// The installed I/O libraries version.
	/// </summary>
	public static class IoLibrariesVersion
	{
		/// <summary>The version text, empty when the stand-in has none.</summary>
		public static string VersionString
		{
			get {return StandInInstall.ReadFirstLine(StandInInstall.StateFile("version"));}
		}
	}
}
