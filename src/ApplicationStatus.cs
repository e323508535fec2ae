/*
 * Exit status codes; Success is 0 and each later member counts up by one.
 */
namespace Agilent.TMFramework.Connectivity {

/// -------------------------------------------------------
/// <summary>
///     Provides status codes that are returned by the
///     connection expert executable to indicate what
///     happened when it ran.
/// </summary>
public enum ApplicationStatus : int
{
    /// <summary>
    ///     The application started successfully and handled
    ///     all user input before exiting.
    /// </summary>
    Success                 = 0,

    /// <summary>
    ///     The application started successfully and handled
    ///     all user input before exiting, and a reboot is
    ///     required before using instrumentation control
    ///     software.
    /// </summary>
    RebootRequired          = 1,

    /// <summary>
    ///     The application detected an unhandled exception
    ///     and was unable to recover. The executable will
    ///     have shown a message box explaining the problem
    ///     and asked the user to report the problem before
    ///     exiting with this code.
    /// </summary>
    UnhandledException      = 2,

    /// <summary>
    ///     The application is already running in this user
    ///     session and cannot be run a second time.
    /// </summary>
    ApplicationRunning      = 3,

    /// <summary>
    ///     The application explained to the user that it
    ///     could not run without administrative rights and
    ///     quit without doing any work.
    /// </summary>
    NotAdministrator        = 4,

    /// <summary>
    ///     The application displayed help content with which
    ///     the user indicated he or she was finished before
    ///     exiting.
    /// </summary>
    HelpDisplayed           = 5,

    /// <summary>
    ///     The single-instance lock could not be taken.
    /// </summary>
    AceLockFailed           = 6
}

} // namespace Agilent.TMFramework.Connectivity
