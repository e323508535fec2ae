// Stands in for the maker's WinForms utility library: the error reporter, which holds an
// unhandled exception for the error report window (sending the report is not rebuilt).
using System;

namespace Agilent.TMFramework.InternalUtils.WinForms
{
	/// <summary>
	/// The report of one unhandled exception: where it would be sent, the application and the
	/// exception.
	/// </summary>
	public class ErrorReporter
	{
		#region Constructor
		public ErrorReporter(string address, string applicationName, Exception exception)
		{
			m_address = address;
			m_applicationName = applicationName;
			m_exception = exception;
		}
		#endregion

		#region Properties
		public string Address
		{
			get {return m_address;}
		}

		public string ApplicationName
		{
			get {return m_applicationName;}
		}

		public Exception Exception
		{
			get {return m_exception;}
		}
		#endregion

		#region Fields
		private string m_address;
		private string m_applicationName;
		private Exception m_exception;
		#endregion
	}
}
