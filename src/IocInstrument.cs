using System;

namespace Agilent.TMFramework.Connectivity
{
	/// <summary>
	/// An instrument: a device that answers VISA commands at its VISA address.
	/// </summary>
	public class IocInstrument : IocDevice
	{
		#region Constructors
		internal IocInstrument(IocInterface ioInterface, string address) : base(ioInterface, address)
		{
		}
		#endregion
	}
}
