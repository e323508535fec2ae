// Stand-in for the instrument I/O libraries host: where VISA sends its log (VisaOption.Logging).
namespace Agilent.TMFramework.Connectivity
{
	/// <summary>
	/// The VISA logging target.
	/// </summary>
	public enum LoggingValue
	{
		Off,
		DebugWindow,
		EventViewer
	}
}
