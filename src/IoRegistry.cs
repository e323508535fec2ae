using System;
using Microsoft.Win32;

namespace Agilent.TMFramework.Connectivity
{
	/// <summary>
	/// Reads the I/O libraries' registry key (HKEY_LOCAL_MACHINE\SOFTWARE\Agilent\IO
	/// Libraries\CurrentVersion), opened read-only for the life of the instance.
	/// </summary>
	public class IoRegistry : IDisposable
	{
		#region Constants

		private const string IoRegistryRoot = @"SOFTWARE\Agilent\IO Libraries\CurrentVersion";
		private const string AdobeReaderKey = @"SOFTWARE\Adobe\Acrobat Reader";
		private const string IoControlHiddenValueName = "IoControlHidden";

		#endregion

		#region Constructor and Dispose

		public IoRegistry()
		{
			m_key = Registry.LocalMachine.OpenSubKey(IoRegistryRoot, false);
		}

		public void Dispose()
		{
			if (m_key != null)
			{
				m_key.Close();
				m_key = null;
			}
		}

		#endregion

		#region Properties

		/// <summary>The key path under HKEY_LOCAL_MACHINE.</summary>
		public string IORegRootName
		{
			get {return IoRegistryRoot;}
		}

		/// <summary>The IO Control hidden value; 0 when absent or not a number.</summary>
		public static int IoControlHiddenRegistryValue
		{
			get
			{
				using (IoRegistry ioRegistry = new IoRegistry())
				{
					int value;
					return Int32.TryParse(ioRegistry.GetValue(IoControlHiddenValueName, "0"), out value) ? value : 0;
				}
			}
		}

		/// <summary>True when the PDF reader's registry key exists.</summary>
		public static bool AdobeReaderRegistryKeyExists
		{
			get
			{
				using (RegistryKey key = Registry.LocalMachine.OpenSubKey(AdobeReaderKey, false))
				{
					return key != null;
				}
			}
		}

		#endregion

		#region Public Methods

		/// <summary>The value as text, or defaultValue when the key or the value is absent.</summary>
		public string GetValue(string name, string defaultValue)
		{
			object value = (m_key == null) ? null : m_key.GetValue(name);
			return (value == null) ? defaultValue : value.ToString();
		}

		#endregion

		private RegistryKey m_key;
	}
}
