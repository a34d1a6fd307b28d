namespace Bradefen.Office.Client.Common
{
    /// <summary>
    /// One input of a custom data query (see CustomDataQueryActionRequest.Inputs).
    /// </summary>
    public class CustomDataQueryInput
    {
    }
}
