// Stand-in for the instrument I/O libraries host: which gpib32 driver is in use, stored as an int
// string in <root>/state/gpib32.status.
namespace Agilent.TMFramework.Connectivity
{
	/// <summary>
	/// The gpib32 driver status that the options dialog records and reads back.
	/// </summary>
	public enum Gpib32Status
	{
		UsingAgilentGpib,
		UsingAgilentGpibAndPermDisabled,
		UsingTempAgilentGpib,
		UsingThirdPartyGpib
	}
}
