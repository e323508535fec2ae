/*
 * Maps named constants to localized resource keys and serves their values from one ResourceManager
 * shared by the whole application domain. The manager is created lazily on first use, under a
 * lock, over the embedded resources whose base name is this class's namespace followed by ".Res",
 * in the assembly that holds this class. Callers pass one of the constants to GetString or
 * GetObject, optionally with a culture. Each accessor first makes sure the manager exists and then
 * delegates the lookup to it. No state besides the cached manager is kept, and no call order is
 * required.
 */
namespace Agilent.TMFramework.Connectivity {
using System;
using System.Reflection;
using System.Windows.Forms;
using System.Resources;

/// <summary>
/// Holds only constants and static members, and the private constructor prevents instances, so all
/// use goes through the type name.
/// </summary>
internal sealed class ResMgr
{
	#region Application

	/// <summary>
	/// Each value is the key looked up in the resource file, not the display text. In this group
	/// and most others the key equals the constant name. Renaming a constant without touching its
	/// string leaves the key unchanged, while changing the string needs a matching resource entry.
	/// </summary>
	internal const string     Application_ApplicationName                  = "Application_ApplicationName";
	internal const string     Application_IoConfigUtilityTitle             = "Application_IoConfigUtilityTitle";
	internal const string     Application_IoConfigIsRunning                = "Application_IoConfigIsRunning";
	internal const string     Application_AceAbortedBecauseUserNotAdmin    = "Application_AceAbortedBecauseUserNotAdmin";

	#endregion // Application

	#region Views

	internal const string     ViewTitle_TaskGuide                      = "ViewTitle_TaskGuide";
	internal const string     ViewTitle_InstrumentExplorer             = "ViewTitle_InstrumentExplorer";

	#endregion // Views

	#region Dialogs

    internal const string     AboutBox_Title                              = "AboutBox_Title";
    internal const string     AboutBox_Description                        = "AboutBox_Description";
    internal const string     AboutInfo_MissingDLL                        = "AboutInfo_MissingDLL";
    
    internal const string     AboutInfo_SecondaryInstall                  = "AboutInfo_SecondaryInstall";
    internal const string     AboutInfo_PrimaryOverwritten                = "AboutInfo_PrimaryOverwritten";
    internal const string     AboutInfo_OperatingPrimary                  = "AboutInfo_OperatingPrimary";
    internal const string     AboutInfo_OperatingSecondary                = "AboutInfo_OperatingSecondary";
    internal const string     AboutInfo_SideBySide                        = "AboutInfo_SideBySide";

    internal const string     InstallInfo_Version                         = "InstallInfo_Version";
    internal const string     InstallInfo_AgtVisa                         = "InstallInfo_AgtVisa";
    internal const string     InstallInfo_OtherVisa                       = "InstallInfo_OtherVisa";
    internal const string     InstallInfo_ACEPath                         = "InstallInfo_ACEPath";
    internal const string     InstallInfo_IVIPath                         = "InstallInfo_IVIPath";
    internal const string     InstallInfo_VisaPATH                        = "InstallInfo_VisaPATH";
    internal const string     InstallInfo_RegPath                         = "InstallInfo_RegPath";

	#endregion // Dialogs

	#region Key Bindings

	/// <summary>
	/// Keys in this group and the status bar group use dots rather than underscores, so their
	/// resource entries must be named with dots, for example "Toolbar.Refresh" and not
	/// "Toolbar_Refresh".
	/// </summary>
	internal const string     Toolbar_Refresh                          = "Toolbar.Refresh";
	internal const string     Toolbar_Undo                             = "Toolbar.Undo";
	internal const string     Toolbar_ChangeProperties                 = "Toolbar.ChangeProperties";
	internal const string     Toolbar_IIO                              = "Toolbar.IIO";
	internal const string     Toolbar_AddInstrument                    = "Toolbar.AddInstrument";
	internal const string     Toolbar_AddInterface                     = "Toolbar.AddInterface";
	internal const string     Toolbar_EditAlias                        = "Toolbar.EditAlias";
	internal const string     Toolbar_Delete                           = "Toolbar.Delete";

	#endregion // Key Bindings

    #region Status Bar Menu
    internal const string     Status_RebootRequired                    = "Status.RebootRequired";
    /// <summary>
    /// The key puts its words in a different order from the constant name, so search the resource
    /// files by the string value, both here and on the next line.
    /// </summary>
    internal const string     Status_AgilentPrimaryVisa                = "Status.AgilentVisaPrimary";
    internal const string     Status_AgilentSecondaryVisa              = "Status.AgilentVisaSecondary";
    #endregion // Status Bar Menu

    #region Status Messages
    /// <summary>
    /// These keys go back to the underscore form, so a name such as "Status_RebootRequired" would
    /// be a separate entry from the dotted "Status.RebootRequired" above.
    /// </summary>
    internal const string     Status_InstalledAsPrimaryVisa                                        = "Status_InstalledAsPrimaryVisa";
    internal const string     Status_InstalledAsPrimaryVisaButOverWritten                          = "Status_InstalledAsPrimaryVisaButOverWritten";
    internal const string     Status_OtherVisaNotInstalled                                         = "Status_OtherVisaNotInstalled";
    internal const string     Status_OtherVisaNotInstalledOroverwritten                            = "Status_OtherVisaNotInstalledOroverwritten";
    internal const string     Status_InstalledAsSecondaryOperatingAsPrimary                        = "Status_InstalledAsSecondaryOperatingAsPrimary";
    internal const string     Status_InstalledAsSecondaryVisaSideBySide                            = "Status_InstalledAsSecondaryVisaSideBySide";
    internal const string     Status_InstalledAsSecondaryVisa                                      = "Status_InstalledAsSecondaryVisa";
    internal const string     Status_InstalledAsPrimaryButOverWrittenOperatingAsSecondary          = "Status_InstalledAsPrimaryButOverWrittenOperatingAsSecondary";
    internal const string     Status_InstalledAsPrimaryVisaButVisa32Missing                        = "Status_InstalledAsPrimaryVisaButVisa32Missing";
    internal const string     Status_InstalledAsSecondaryVisaButVisa32Missing                      = "Status_InstalledAsSecondaryVisaButVisa32Missing";
    internal const string     Status_RouterStateError                                              = "Status_RouterStateError";
    #endregion // Status Messages

    #region Dialog Titles

    internal const string     DialogTitle_ConnectionExpert                  = "DialogTitle_ConnectionExpert";
    internal const string     DialogTitle_InstallInformation                = "DialogTitle_InstallInformation";

	#endregion // Dialog Titles

	#region Dialog Messages

	internal const string     DialogMessage_FailedToShowProgrammingSamples        = "DialogMessage_FailedToShowProgrammingSamples";
	internal const string     DialogMessage_FailedToStartEventViewer              = "DialogMessage_FailedToStartEventViewer";
	internal const string     DialogMessage_FailedToShowChmHelpFile               = "DialogMessage_FailedToShowChmHelpFile";
	internal const string     DialogMessage_FailedToShowHtmHelpFile               = "DialogMessage_FailedToShowHtmHelpFile";
	internal const string     DialogMessage_FailedToShowPdfHelpFile               = "DialogMessage_FailedToShowPdfHelpFile";
	internal const string     DialogMessage_FailedToShowWebSite                   = "DialogMessage_FailedToShowWebSite";

	#endregion // Dialog Messages

	#region Documentation File Titles/Descriptions

	internal const string     DocTitle_Agilent82350Guide                = "DocTitle_Agilent82350Guide";
	internal const string     DocTitle_Agilent82357Guide                = "DocTitle_Agilent82357Guide";
	internal const string     DocTitle_ConnectivityGuide                = "DocTitle_ConnectivityGuide";
	internal const string     DocTitle_AgilentE5810Guide                = "DocTitle_AgilentE5810Guide";
	internal const string     DocTitle_AgilentE5805Guide                = "DocTitle_AgilentE5805Guide";
	internal const string     DocTitle_AgilentE5813Guide                = "DocTitle_AgilentE5813Guide";
	internal const string     DocTitle_GettingStartedGuide              = "DocTitle_GettingStartedGuide";
	internal const string     DocTitle_IoLibrariesReadme                = "DocTitle_IoLibrariesReadme";
	internal const string     DocTitle_SiclGuide                        = "DocTitle_SiclGuide";
	internal const string     DocTitle_SiclHelpFile                     = "DocTitle_SiclHelpFile";
	internal const string     DocTitle_AceHelpFile                      = "DocTitle_AceHelpFile";
	internal const string     DocTitle_Agt488HelpFile                   = "DocTitle_Agt488HelpFile";
	internal const string     DocTitle_VisaComHelpFile                  = "DocTitle_VisaComHelpFile";
	internal const string     DocTitle_VisaGuide                        = "DocTitle_VisaGuide";
	internal const string     DocTitle_VisaHelpFile                     = "DocTitle_VisaHelpFile";

	#endregion // Documentation File Titles/Descriptions

	#region Menus

	internal const string     MenuText_MessageViewer                   = "MenuText_MessageViewer";
	internal const string     MenuText_Separator                       = "MenuText_Separator";
	internal const string     MenuText_SendCommands                    = "MenuText_SendCommands";

	#endregion // Menus

	#region Progress Dialog

	internal const string     ProgressTitle_RefreshExternal                = "ProgressTitle_RefreshExternal";
	internal const string     ProgressDescription_Default                  = "ProgressDescription_Default";
	internal const string     ProgressPhase_ApplicationStarting            = "ProgressPhase_ApplicationStarting";

	#endregion // Progress Dialog

	#region Websites

	internal const string     WebsiteTitle_IoLibrariesSuite                = "WebsiteTitle_IoLibrariesSuite";
	internal const string     WebsiteTitle_IoLibrariesSupport              = "WebsiteTitle_IoLibrariesSupport";
	internal const string     WebsiteTitle_InstrumentDrivers               = "WebsiteTitle_InstrumentDrivers";
	internal const string     WebsiteTitle_AgilentDeveloperNetwork         = "WebsiteTitle_AgilentDeveloperNetwork";
	internal const string     WebsiteTitle_AgilentHomePage                 = "WebsiteTitle_AgilentHomePage";

	#endregion // Websites
    
    #region Helper Methods and Fields

	/// <summary>
	/// Cached manager shared by every accessor. It stays null until the first lookup and is
	/// assigned only once, inside the lock in InitResourceManager.
	/// </summary>
	private static ResourceManager s_rm;

	/// <summary>
	/// Suppress default constructor since this class is fully static.
	/// </summary>
	private ResMgr() {}

	/// <summary>
	/// Exposes the shared manager for callers that need the ResourceManager itself, creating it
	/// first if no lookup has happened yet.
	/// </summary>
	internal static ResourceManager ResourceManager
	{
		get
		{
			// Testing for null before calling the initializer skips the method call once the
			// manager exists; the initializer checks again anyway.
			if (s_rm == null) InitResourceManager();
			return s_rm;
		}
	}

	/// <summary>
	/// Double-checked creation. The outer null test avoids taking the lock on every call. The lock
	/// on the Type object serializes threads that both saw null. The inner test stops the second of
	/// those threads from creating another manager after the first has finished.
	/// </summary>
	private static ResourceManager InitResourceManager()
	{
		if (s_rm == null)
		{
			Type resMgrType = typeof(ResMgr);
			lock (resMgrType)
			{
				// A thread that waited for the lock finds the field already set by the thread
				// ahead of it and keeps that instance.
				if (s_rm == null) // repeat for thread-safety
				{
					// Constructing the manager loads nothing yet, so a missing resource set only
					// shows up as an exception on the first lookup. For a namespace N, the base
					// name is "N.Res".
					s_rm = new ResourceManager(resMgrType.Namespace + ".Res", resMgrType.Module.Assembly);
				}
			}
		}
		return s_rm;
	}

	/// <summary>
	/// Looks the key up for the current UI culture, falling back through parent cultures to the
	/// neutral resources. An unknown key yields null rather than an exception, so callers that use
	/// the result as text should expect null.
	/// </summary>
	internal static string GetString(string name)
	{
		if (s_rm == null) InitResourceManager();
		return s_rm.GetString(name);
	}

	/// <summary>
	/// Same lookup for an explicit culture, letting a caller get text for a language other than the
	/// thread's current UI culture. A null culture falls back to the current UI culture.
	/// </summary>
	internal static string GetString(string name, System.Globalization.CultureInfo culture)
	{
		if (s_rm == null) InitResourceManager();
		return s_rm.GetString(name, culture);
	}

	/// <summary>
	/// Returns the stored object untyped, so the caller casts it to the expected type, such as an
	/// image; a wrong cast fails at the caller, not here.
	/// </summary>
	internal static object GetObject(string name)
	{
		if (s_rm == null) InitResourceManager();
		return s_rm.GetObject(name);
	}

	internal static object GetObject(string name, System.Globalization.CultureInfo culture)
	{
		if (s_rm == null) InitResourceManager();
		return s_rm.GetObject(name, culture);
	}

	#endregion // Helper Methods and Fields
}

} // namespace Agilent.TMFramework.Connectivity
