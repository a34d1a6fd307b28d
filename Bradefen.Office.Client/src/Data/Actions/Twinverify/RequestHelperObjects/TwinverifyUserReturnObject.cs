namespace Bradefen.Office.Client.Data.Actions.Twinverify.RequestHelperObjects
{
    /// <summary>
    /// One entry of the answer to SaveTwinverifyUserData, one per user that the server returned.
    /// </summary>
    public class TwinverifyUserReturnObject
    {
    }
}
