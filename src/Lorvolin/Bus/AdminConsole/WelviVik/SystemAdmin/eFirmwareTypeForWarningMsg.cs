/*
 * Classifies firmware as getting a warning message, not getting one, or unsupported.
 */
namespace Lorvolin.Bus.AdminConsole.WelviVik.SystemAdmin
{
    public enum eFirmwareTypeForWarningMsg
    {
        Not_Support = -1,
        WarningMsg = 0,
        NoWarningMsg = 1,
    };
}
