/*
 * Exit status codes; Success is 0 and each later member counts up by one.
 */
namespace Agilent.TMFramework.Connectivity
{   
    public enum ApplicationStatus
    {
        Success,
        RebootRequired,
        UnhandledException,
        ApplicationRunning,
        NotAdministrator,
        HelpDisplayed,
        AceLockFailed
    }
}
