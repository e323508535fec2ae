/*
 * Builds file paths by joining the install folder read from the registry with a fixed subfolder
 * and file name: tools under bin, manuals under manuals and samples under samples. Nothing is
 * cached, so each property reads the registry again and follows any change to the install folder.
 * The web site properties and the file manager name are fixed strings that do not depend on the
 * install folder.
 */
using System;
using System.IO;

namespace Agilent.TMFramework.Connectivity
{
	/// <summary>
	/// The paths of the I/O libraries' tools, manuals and samples, built from the install folder
	/// (the registry value BaseDir, read on each call), and the web sites the Help menu opens.
	/// </summary>
	public static class IoPaths
	{
		#region Install folders

		/// <summary>The install folder; empty when the I/O libraries are not installed.</summary>
		public static string BaseDir
		{
			get
			{
				// A new IoRegistry per call opens and closes the key each time, and the empty
				// default is returned when the key or the value is absent.
				using (IoRegistry ioRegistry = new IoRegistry())
				{
					return ioRegistry.GetValue("BaseDir", String.Empty);
				}
			}
		}

		/// <summary>
		/// Samples sit directly under the install folder, not under bin or manuals.
		/// </summary>
		public static string ProgrammingSamplesBasePath {get {return Path.Combine(BaseDir, "samples");}}

		/// <summary>The file manager, found on PATH.</summary>
		public static string WindowsExplorer {get {return "explorer.exe";}}

		#endregion

		#region Tools

		/// <summary>
		/// Each tool path is BaseDir\bin\name; for example, with BaseDir C:\IO, IoControl gives
		/// C:\IO\bin\IoControl.exe.
		/// </summary>
		public static string IoControl {get {return Tool("IoControl.exe");}}
		public static string InteractiveIo {get {return Tool("InteractiveIO.exe");}}
		public static string InteractiveLxi {get {return Tool("InteractiveLXI.exe");}}
		public static string IOMonitor {get {return Tool("IOMonitor.exe");}}
		public static string RemoteIoServer {get {return Tool("LanServer.exe");}}
		public static string ViFind32 {get {return Tool("ViFind32.exe");}}
		public static string VisaAssistant {get {return Tool("VisaAssistant.exe");}}
		/// <summary>
		/// IoLog checks this path with File.Exists to decide whether the event viewer is installed,
		/// and starts it from here.
		/// </summary>
		public static string EventViewer {get {return Tool("EventViewer.exe");}}

		#endregion

		#region Manuals

		/// <summary>
		/// All manuals and help files come from one folder, and whether a file exists is not
		/// checked here.
		/// </summary>
		public static string GettingStartedGuide {get {return Manual("GettingStartedGuide.pdf");}}
		public static string ConnectivityGuide {get {return Manual("ConnectivityGuide.pdf");}}
		public static string LXIEventTimingGuide {get {return Manual("LXIEventTimingGuide.pdf");}}
		public static string SiclGuide {get {return Manual("SiclGuide.pdf");}}
		public static string VisaGuide {get {return Manual("VisaGuide.pdf");}}
		public static string Agilent82350Guide {get {return Manual("82350Guide.pdf");}}
		public static string Agilent82351Guide {get {return Manual("82351Guide.pdf");}}
		public static string Agilent82357Guide {get {return Manual("82357Guide.pdf");}}
		public static string AgilentE5805Guide {get {return Manual("E5805Guide.pdf");}}
		public static string AgilentE5810Guide {get {return Manual("E5810Guide.pdf");}}
		public static string AgilentE5813Guide {get {return Manual("E5813Guide.pdf");}}
		public static string Tallalor488HelpFile {get {return Manual("488Help.chm");}}
		public static string AceHelpFile {get {return Manual("ConnectivityHelp.chm");}}
		public static string SiclHelpFile {get {return Manual("SiclHelp.chm");}}
		public static string VisaHelpFile {get {return Manual("VisaHelp.chm");}}
		public static string VisaComHelpFile {get {return Manual("VisaComHelp.chm");}}
		public static string InteractiveIOHelpFile {get {return Manual("InteractiveIOHelp.chm");}}
		public static string InteractiveLXIHelpFile {get {return Manual("InteractiveLXIHelp.chm");}}
		public static string IOMonitorHelpFile {get {return Manual("IOMonitorHelp.chm");}}
		public static string LXICAPIHelpFile {get {return Manual("LXICAPIHelp.chm");}}
		public static string LXIManagerHelpFile {get {return Manual("LXIManagerHelp.chm");}}
		public static string TroubleshootingHelpFile {get {return Manual("TroubleshootingHelp.chm");}}
		public static string IoLibrariesReadme {get {return Manual("Readme.htm");}}

		#endregion

		#region Web sites

		/// <summary>
		/// These are fixed addresses that do not depend on the install folder or the registry.
		/// </summary>
		public static string IoLibrariesSuiteWebsite {get {return "http://www.example.com/io-libraries";}}
		public static string IoLibrariesSupportWebsite {get {return "http://www.example.com/io-libraries/support";}}
		public static string InstrumentDriversWebsite {get {return "http://www.example.com/instrument-drivers";}}
		public static string AgilentDeveloperNetworkWebsite {get {return "http://www.example.com/developer-network";}}
		public static string AgilentHomePageWebsite {get {return "http://www.example.com/";}}

		#endregion

		#region Private

		private static string Tool(string name)
		{
			// With an empty BaseDir the result is the relative path bin\name, which resolves
			// against the current directory.
			return Path.Combine(BaseDir, "bin", name);
		}

		private static string Manual(string name)
		{
			// Works like Tool but under manuals, so an empty BaseDir gives manuals\name.
			return Path.Combine(BaseDir, "manuals", name);
		}

		#endregion
	}
}
