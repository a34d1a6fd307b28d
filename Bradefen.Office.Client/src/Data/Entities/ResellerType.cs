/*
 * Reseller kinds with explicit values 1 and 2; the default 0 matches neither.
 */
namespace Bradefen.Office.Client.Data.Entities
{
    public enum ResellerType
    {
        EMT = 1,
        Dalrotia = 2,
    }
}
