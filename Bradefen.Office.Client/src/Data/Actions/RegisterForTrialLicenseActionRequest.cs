namespace Bradefen.Office.Client.Data.Actions
{
    /// <summary>
    /// Request body of the trial registration (/Licenses/Trial/{hash}/Register).
    /// </summary>
    public class RegisterForTrialLicenseActionRequest
    {
    }
}
