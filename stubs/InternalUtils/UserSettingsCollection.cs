// Stands in for the maker's WinForms utility library: the user settings collection, kept as
// name -> (value, scope) and persisted as XML in the per-user folder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace Agilent.TMFramework.InternalUtils.WinForms
{
	/// <summary>
	/// The user settings: each name has a value and a scope. LoadSettings and SaveSettings move
	/// them to and from UserSettings.xml, a file of
	/// &lt;settings&gt;&lt;setting name="..." value="..." scope="PerUser"/&gt;&lt;/settings&gt;.
	/// </summary>
	public class UserSettingsCollection
	{
		#region Properties
		/// <summary>
		/// The per-user folder that holds UserSettings.xml (and the reboot request log).
		/// </summary>
		internal static string FolderPath
		{
			get
			{
				return Path.Combine(Environment.GetFolderPath(
					Environment.SpecialFolder.ApplicationData), "Connectivity");
			}
		}

		private static string FilePath
		{
			get {return Path.Combine(FolderPath, "UserSettings.xml");}
		}
		#endregion

		#region Methods
		/// <summary>
		/// Replaces the settings with those in the file; a missing file leaves none.
		/// </summary>
		public void LoadSettings()
		{
			m_values.Clear();
			m_scopes.Clear();
			if (!File.Exists(FilePath))
			{
				return;
			}
			XmlDocument document = new XmlDocument();
			document.Load(FilePath);
			foreach (XmlElement element in document.SelectNodes("/settings/setting"))
			{
				SettingsScope scope = (SettingsScope) Enum.Parse(typeof(SettingsScope),
					element.GetAttribute("scope"));
				SetValue(element.GetAttribute("name"), element.GetAttribute("value"), scope);
			}
		}

		/// <summary>
		/// Writes every setting to the file, creating its folder.
		/// </summary>
		public void SaveSettings()
		{
			Directory.CreateDirectory(FolderPath);
			XmlDocument document = new XmlDocument();
			XmlElement root = document.CreateElement("settings");
			document.AppendChild(root);
			foreach (KeyValuePair<string, string> pair in m_values)
			{
				XmlElement element = document.CreateElement("setting");
				element.SetAttribute("name", pair.Key);
				element.SetAttribute("value", pair.Value);
				element.SetAttribute("scope", m_scopes[pair.Key].ToString());
				root.AppendChild(element);
			}
			document.Save(FilePath);
		}

		/// <summary>
		/// True only when the name is stored with that scope.
		/// </summary>
		public bool FindSetting(string name, SettingsScope scope)
		{
			SettingsScope stored;
			return m_scopes.TryGetValue(name, out stored) && stored == scope;
		}

		public void AddSetting(string name, string value, SettingsScope scope)
		{
			SetValue(name, value, scope);
		}

		/// <summary>
		/// The value of the setting, or null when there is no such setting.
		/// </summary>
		public string GetValue(string name)
		{
			string value;
			return m_values.TryGetValue(name, out value) ? value : null;
		}

		/// <summary>
		/// Sets the value, keeping the setting's scope; a new setting is PerUser.
		/// </summary>
		public void SetValue(string name, string value)
		{
			SettingsScope scope;
			if (!m_scopes.TryGetValue(name, out scope))
			{
				scope = SettingsScope.PerUser;
			}
			SetValue(name, value, scope);
		}

		public void SetValue(string name, string value, SettingsScope scope)
		{
			m_values[name] = value;
			m_scopes[name] = scope;
		}
		#endregion

		#region Fields
		private Dictionary<string, string> m_values = new Dictionary<string, string>();
		private Dictionary<string, SettingsScope> m_scopes = new Dictionary<string, SettingsScope>();
		#endregion
	}
}
