// Stand-in for the instrument I/O libraries host: what IocUtility.RenameGpib32Dll does to the
// gpib32 driver file.
namespace Agilent.TMFramework.Connectivity
{
	/// <summary>
	/// The gpib32 file operations.
	/// </summary>
	public enum BitFlags
	{
		RenameOriginalGpib32Dll = 1,
		DisableGpib32Dll = 2
	}
}
