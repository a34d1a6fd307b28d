/*
 * Call states in declaration order, Connecting 0 to ClosedWithoutConnection 3.
 */
namespace Bradefen.Data.WebServices.Tapi
{
    public enum TapiCallState
    {
        Connecting,
        Connected,
        Closed,
        ClosedWithoutConnection
    }
}
