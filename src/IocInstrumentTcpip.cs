using System;

namespace Agilent.TMFramework.Connectivity
{
	/// <summary>
	/// An instrument on a TCPIP interface; its address is its host name, and it serves a web
	/// page at http://host/.
	/// </summary>
	public class IocInstrumentTcpip : IocInstrument
	{
		#region Constructors
		internal IocInstrumentTcpip(IocInterface ioInterface, string hostName) : base(ioInterface, hostName)
		{
		}
		#endregion

		#region Properties
		public string HostName
		{
			get {return this.Address;}
		}

		public string WebPageUrl
		{
			get {return "http://" + this.Address + "/";}
		}
		#endregion
	}
}
