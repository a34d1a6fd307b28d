namespace Bradefen.Office.Client.Data.Actions
{
    /// <summary>
    /// Request body of the reseller registration (/Licenses/Reseller/Register).
    /// </summary>
    public class ResellerRegisterActionRequest
    {
    }
}
