// Stand-in for the instrument I/O libraries host: the VISA install status that
// IocUtility.GetAgilentVisaStatus reports (a stand-in setting in <root>/state/visa.status).
namespace Agilent.TMFramework.Connectivity
{
	/// <summary>
	/// How the local VISA is installed and operating, beside any other VISA on the computer.
	/// </summary>
	public enum AgilentVisaStatus
	{
		Uninitialized,
		OperatingAsSecondaryInstallAsPrimary,
		InstalledAsPrimaryNotOperating,
		InstalledAsPrimaryMissingVisa32DLL,
		InstalledAsSecondary,
		InstalledAsSecondaryButOperatingAsPrimary,
		InstalledAsSecondaryVisaWithMissingDLL
	}
}
