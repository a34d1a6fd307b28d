/*
 * Names integer message codes: negative values for sign-in and licensing failures, zero and one
 * for plain and error messages, and mostly five-digit values for request and data errors, with a
 * few larger ones. The values shown are all distinct and fit the int? MessageCode carried by
 * Result and ResultException.
 */
namespace Bradefen.Interfaces.BL;

public static class DefaultMessageCodes
{
    /// <summary>
    /// The fields are static readonly rather than const, so callers read their values at run time
    /// instead of compiling them in. It also means they cannot be used as switch case labels or
    /// attribute arguments.
    /// </summary>
    public static readonly int TwoFactorAuthFailed = -11;
    public static readonly int LicenseMaximumReached = -10;
    public static readonly int LoginFailed = -6;
    public static readonly int EmployeeAccountDeactivated = -5;
    public static readonly int NoUsernameOrPassword = -3;
    public static readonly int ApplicationIDUnknown = -1;
    public static readonly int DefaultMessage = 0;
    public static readonly int ErrorMessage = 1;
    public static readonly int RightCheckFailed = 10000;
    public static readonly int CouldNotFindData = 10001;
    public static readonly int DuplicateRecords = 10002;
    public static readonly int BadRequest = 10003;
    public static readonly int DependencyCheckFailed = 10004;
    public static readonly int MandatoryFieldsNotFilled = 10005;
    public static readonly int InvalidReportConfiguration = 10006;
    public static readonly int LicenseNotFound = 10007;
    public static readonly int InvalidDeleteRequest = 10008;
    public static readonly int NoWebAccount = 1234321;
    public static readonly int ZenviRixUseTrialVersion = 43287827;
    public static readonly int ChangedByOtherInstance = 10009;
    public static readonly int Canceled = 10010;
    public static readonly int Reseted = 10011;
    public static readonly int InvalidConfiguration = 10012;
    public static readonly int DirectNowPlusConnectionFaildSameConnectionIds = 10013;
    public static readonly int DirectNowPlusConnectionFailedInitiator = 10014;
    public static readonly int DirectNowPlusConnectionFailedTarget = 10015;
    public static readonly int NoRmmBackupConfigured = 21420;
    public static readonly int HasSpecialRole = 120844;
}
