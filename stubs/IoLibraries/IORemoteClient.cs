// Stand-in for the instrument I/O libraries host: the remote I/O client object that the host
// shares with the program (the options dialog clears it).
namespace Agilent.TMFramework.Connectivity
{
	/// <summary>
	/// Holds the current remote I/O client; null when there is none.
	/// </summary>
	public static class IORemoteClient
	{
		public static object RemoteClient
		{
			get {return s_remoteClient;}
			set {s_remoteClient = value;}
		}

		private static object s_remoteClient = null;
	}
}
