/*
 * Carries only whether a Bitdefender deletion succeeded.
 */
namespace Bradefen.Office.Client.Data.Actions.Bitdefender.Response
{
    public class BitdefenderDeletionResponse
    {
        public bool Success { get; set; }
    }
}
