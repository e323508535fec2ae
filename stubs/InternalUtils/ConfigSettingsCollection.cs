// Stands in for the maker's WinForms utility library: the read-only config settings read from
// ApplicationSettings.xml, the settings file that ships beside the program.
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace Agilent.TMFramework.InternalUtils.WinForms
{
	/// <summary>
	/// The config settings, read from
	/// &lt;settings&gt;&lt;setting name="..." value="..."/&gt;&lt;/settings&gt; in the program folder.
	/// </summary>
	public class ConfigSettingsCollection
	{
		#region Methods
		/// <summary>
		/// The value of the setting, or null when there is no such setting.
		/// </summary>
		public string GetValue(string name)
		{
			string value;
			return m_values.TryGetValue(name, out value) ? value : null;
		}

		/// <summary>
		/// Replaces the settings with those in ApplicationSettings.xml; a missing file leaves none.
		/// </summary>
		internal void Load()
		{
			m_values.Clear();
			string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ApplicationSettings.xml");
			if (!File.Exists(path))
			{
				return;
			}
			XmlDocument document = new XmlDocument();
			document.Load(path);
			foreach (XmlElement element in document.SelectNodes("/settings/setting"))
			{
				m_values[element.GetAttribute("name")] = element.GetAttribute("value");
			}
		}
		#endregion

		#region Fields
		private Dictionary<string, string> m_values = new Dictionary<string, string>();
		#endregion
	}
}
