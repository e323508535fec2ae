// Stands in for the maker's WinForms utility library: the settings manager that holds the
// user settings and the shipped config settings.
namespace Agilent.TMFramework.InternalUtils.WinForms
{
	/// <summary>
	/// Holds the per-user settings (read and written by the program) and the config settings
	/// (read only, from the file that ships beside the program).
	/// </summary>
	public class SettingsManager
	{
		#region Constructor
		public SettingsManager()
		{
			m_userSettings = new UserSettingsCollection();
			m_configSettings = new ConfigSettingsCollection();
		}
		#endregion

		#region Properties
		public UserSettingsCollection UserSettings
		{
			get {return m_userSettings;}
		}

		public ConfigSettingsCollection ConfigSettings
		{
			get {return m_configSettings;}
		}
		#endregion

		#region Methods
		/// <summary>
		/// Reads the config settings from ApplicationSettings.xml in the program folder.
		/// </summary>
		public void InitializeSettings()
		{
			m_configSettings.Load();
		}
		#endregion

		#region Fields
		private UserSettingsCollection m_userSettings;
		private ConfigSettingsCollection m_configSettings;
		#endregion
	}
}
