/*
 * Names the application's stored settings and gives each one a default value and a storage scope,
 * then seeds a SettingsManager with those defaults. InitializeSettings runs the user pass and then
 * the configuration pass. The user pass adds a setting only when FindSetting reports it absent
 * under its scope, so values the user has already saved are kept and a repeated call adds nothing.
 * Every default is stored as text, so readers parse "true", "800" or "Normal" themselves. Running
 * it before the first read ensures each user-level name below exists in the store.
 */
namespace Agilent.TMFramework.Connectivity {

using Agilent.TMFramework.InternalUtils.WinForms;

/// <summary>
/// SettingsConstants defines the constants used for setting names and values.
/// </summary>
internal sealed class SettingsConstants
{

	#region USER-LEVEL SETTINGS

	// "Application.TaskGuideVisible"
	public const string    UserSetting_TaskGuideVisible                 = "Application.TaskGuideVisible";

	/// <summary>
	/// Defaults are kept as strings and passed unchanged to AddSetting, so a reader that turns this
	/// into a bool must parse the text "true".
	/// </summary>
	private const string   UserSetting_TaskGuideVisible_DefaultValue    = "true";

	// The user "Application.TaskGuideVisible" setting is per-user
	private const SettingsScope UserSetting_TaskGuideVisible_SettingsScope = Agilent.TMFramework.InternalUtils.WinForms.SettingsScope.PerUser;


	// "Application.ToolbarVisible"
	public const string    UserSetting_ToolbarVisible                       = "Application.ToolbarVisible";

	private const string   UserSetting_ToolbarVisible_DefaultValue          = "true";

	// The user "Application.ToolbarVisible" setting is per-user
	private const SettingsScope UserSetting_ToolbarVisible_SettingsScope = Agilent.TMFramework.InternalUtils.WinForms.SettingsScope.PerUser;


	// "Application.ApplicationX"
	public const string    UserSetting_ApplicationX              = "Application.ApplicationX";

	/// <summary>
	/// The X and Y defaults are public while most other defaults are private, so code outside this
	/// class can reference them directly.
	/// </summary>
	public const string    UserSetting_ApplicationX_DefaultValue = "0";

	// "Application.ApplicationY"
	public const string    UserSetting_ApplicationY              = "Application.ApplicationY";

	public const string    UserSetting_ApplicationY_DefaultValue = "0";

	// The user "Application.ApplicationLocation" setting is per-user
	private const SettingsScope UserSetting_ApplicationLocation_SettingsScope = Agilent.TMFramework.InternalUtils.WinForms.SettingsScope.PerUser;


	// "Application.ApplicationWidth"
	public const string    UserSetting_ApplicationWidth              = "Application.ApplicationWidth";

	/// <summary>
	/// Together with the height default, this gives a first-run window of 800 by 600. Both values
	/// are public, like the location defaults.
	/// </summary>
	public const string    UserSetting_ApplicationWidth_DefaultValue = "800";

	// "Application.ApplicationHeight"
	public const string    UserSetting_ApplicationHeight              = "Application.ApplicationHeight";

	public const string    UserSetting_ApplicationHeight_DefaultValue = "600";

	// The user "Application.ApplicationSize" setting is per-user
	private const SettingsScope UserSetting_ApplicationSize_SettingsScope = Agilent.TMFramework.InternalUtils.WinForms.SettingsScope.PerUser;


	// "Application.GuidePanelWidth"
	public const string    UserSetting_GuidePanelWidth              = "Application.GuidePanelWidth";

	/// <summary>
	/// The guide panel width of 200 plus the main panel width of 587 comes to 787, against the
	/// window's default width of 800.
	/// </summary>
	private const string   UserSetting_GuidePanelWidth_DefaultValue = "200";

	// "Application.GuidePanelHeight"
	public const string    UserSetting_GuidePanelHeight              = "Application.GuidePanelHeight";

	/// <summary>
	/// Same as the main panel's default height, so both panels start equally tall.
	/// </summary>
	private const string   UserSetting_GuidePanelHeight_DefaultValue = "503";

	// The user "Application.GuidePanelSize" setting is per-user
	private const SettingsScope UserSetting_GuidePanelSize_SettingsScope = Agilent.TMFramework.InternalUtils.WinForms.SettingsScope.PerUser;


	// "Application.MainPanelWidth"
	public const string    UserSetting_MainPanelWidth              = "Application.MainPanelWidth";

	private const string   UserSetting_MainPanelWidth_DefaultValue = "587";

	// "Application.MainPanelHeight"
	public const string    UserSetting_MainPanelHeight              = "Application.MainPanelHeight";

	private const string   UserSetting_MainPanelHeight_DefaultValue = "503";

	// The user "Application.MainPanelSize" setting is per-user
	private const SettingsScope UserSetting_MainPanelSize_SettingsScope = Agilent.TMFramework.InternalUtils.WinForms.SettingsScope.PerUser;


	// "Application.ApplicationWindowState"
	public const string    UserSetting_ApplicationWindowState                 = "Application.ApplicationWindowState";

	/// <summary>
	/// The window state is stored as one of these two strings. They are public so the code that
	/// saves and restores the state can compare against them.
	/// </summary>
	public const string    UserSetting_ApplicationWindowState_Maximized       = "Maximized";

	public const string    UserSetting_ApplicationWindowState_Normal          = "Normal";

	/// <summary>
	/// Refers to the Normal constant rather than repeating the text, so the default cannot drift
	/// from the value readers compare with.
	/// </summary>
	private const string   UserSetting_ApplicationWindowState_DefaultValue    = UserSetting_ApplicationWindowState_Normal;

	// The user "Application.ApplicationWindowState" setting is per-user
	private const SettingsScope UserSetting_ApplicationWindowState_SettingsScope = Agilent.TMFramework.InternalUtils.WinForms.SettingsScope.PerUser;


	// "Application.ShowWelcomeWindow"
	public const string    UserSetting_ShowWelcomeWindow                  = "Application.ShowWelcomeWindow";

	private const string   UserSetting_ShowWelcomeWindow_DefaultValue     = "true";

	// The user "Application.ShowWelcomeWindow" setting is per-user
	private const SettingsScope UserSetting_ShowWelcomeWindow_SettingsScope = Agilent.TMFramework.InternalUtils.WinForms.SettingsScope.PerUser;

	#endregion // USER-LEVEL SETTINGS

	#region CONFIGURATION-LEVEL SETTINGS

	/// <summary>
	/// No default is seeded for this name, because InitializeConfigSettings adds nothing.
	/// </summary>
	public const string  ExampleConfigurationSetting  = "ApplicationSupport.ExampleConfigurationSetting";

	#endregion // CONFIGURATION-LEVEL SETTINGS


	/// <summary>
	/// Runs the user pass before the configuration pass. The argument is used without a null check,
	/// so a null manager throws a NullReferenceException at the first FindSetting call.
	/// </summary>
	public static void InitializeSettings(SettingsManager settings)
	{
		InitializeUserSettings(settings);
		InitializeConfigSettings(settings);
	}


	/// <summary>
	/// Every block has the same shape: look the name up under its scope, and add the default under
	/// that same scope only when it is missing. A new user setting needs its name, default and
	/// scope constants plus one more block here; without the block, the name stays unset for new
	/// users.
	/// </summary>
	private static void InitializeUserSettings(SettingsManager settings)
	{
		if (!settings.UserSettings.FindSetting(UserSetting_TaskGuideVisible, UserSetting_TaskGuideVisible_SettingsScope))
		{
			settings.UserSettings.AddSetting(UserSetting_TaskGuideVisible, UserSetting_TaskGuideVisible_DefaultValue, UserSetting_TaskGuideVisible_SettingsScope);
		}


		if (!settings.UserSettings.FindSetting(UserSetting_ToolbarVisible, UserSetting_ToolbarVisible_SettingsScope))
		{
			settings.UserSettings.AddSetting(UserSetting_ToolbarVisible, UserSetting_ToolbarVisible_DefaultValue, UserSetting_ToolbarVisible_SettingsScope);
		}


		// X and Y share the location scope and are tested separately, so a store that holds X but
		// not Y gets only Y added, with its default of "0".
		if (!settings.UserSettings.FindSetting(UserSetting_ApplicationX, UserSetting_ApplicationLocation_SettingsScope))
		{
			settings.UserSettings.AddSetting(UserSetting_ApplicationX, UserSetting_ApplicationX_DefaultValue, UserSetting_ApplicationLocation_SettingsScope);
		}

		if (!settings.UserSettings.FindSetting(UserSetting_ApplicationY, UserSetting_ApplicationLocation_SettingsScope))
		{
			settings.UserSettings.AddSetting(UserSetting_ApplicationY, UserSetting_ApplicationY_DefaultValue, UserSetting_ApplicationLocation_SettingsScope);
		}


		// Width and height also share one scope and are seeded separately; with neither stored,
		// the user gets 800 and 600.
		if (!settings.UserSettings.FindSetting(UserSetting_ApplicationWidth, UserSetting_ApplicationSize_SettingsScope))
		{
			settings.UserSettings.AddSetting(UserSetting_ApplicationWidth, UserSetting_ApplicationWidth_DefaultValue, UserSetting_ApplicationSize_SettingsScope);
		}

		if (!settings.UserSettings.FindSetting(UserSetting_ApplicationHeight, UserSetting_ApplicationSize_SettingsScope))
		{
			settings.UserSettings.AddSetting(UserSetting_ApplicationHeight, UserSetting_ApplicationHeight_DefaultValue, UserSetting_ApplicationSize_SettingsScope);
		}


		if (!settings.UserSettings.FindSetting(UserSetting_GuidePanelWidth, UserSetting_GuidePanelSize_SettingsScope))
		{
			settings.UserSettings.AddSetting(UserSetting_GuidePanelWidth, UserSetting_GuidePanelWidth_DefaultValue, UserSetting_GuidePanelSize_SettingsScope);
		}

		if (!settings.UserSettings.FindSetting(UserSetting_GuidePanelHeight, UserSetting_GuidePanelSize_SettingsScope))
		{
			settings.UserSettings.AddSetting(UserSetting_GuidePanelHeight, UserSetting_GuidePanelHeight_DefaultValue, UserSetting_GuidePanelSize_SettingsScope);
		}


		if (!settings.UserSettings.FindSetting(UserSetting_MainPanelWidth, UserSetting_MainPanelSize_SettingsScope))
		{
			settings.UserSettings.AddSetting(UserSetting_MainPanelWidth, UserSetting_MainPanelWidth_DefaultValue, UserSetting_MainPanelSize_SettingsScope);
		}

		if (!settings.UserSettings.FindSetting(UserSetting_MainPanelHeight, UserSetting_MainPanelSize_SettingsScope))
		{
			settings.UserSettings.AddSetting(UserSetting_MainPanelHeight, UserSetting_MainPanelHeight_DefaultValue, UserSetting_MainPanelSize_SettingsScope);
		}


		if (!settings.UserSettings.FindSetting(UserSetting_ApplicationWindowState, UserSetting_ApplicationWindowState_SettingsScope))
		{
			settings.UserSettings.AddSetting(UserSetting_ApplicationWindowState, UserSetting_ApplicationWindowState_DefaultValue, UserSetting_ApplicationWindowState_SettingsScope);
		}


		if (!settings.UserSettings.FindSetting(UserSetting_ShowWelcomeWindow, UserSetting_ShowWelcomeWindow_SettingsScope))
		{
			settings.UserSettings.AddSetting(UserSetting_ShowWelcomeWindow, UserSetting_ShowWelcomeWindow_DefaultValue, UserSetting_ShowWelcomeWindow_SettingsScope);
		}
	}


	/// <summary>
	/// Adds nothing yet, so the configuration-level names above receive no defaults from this
	/// class.
	/// </summary>
	private static void InitializeConfigSettings(SettingsManager settings)
	{
	}

}

} // namespace Agilent.TMFramework.Connectivity
