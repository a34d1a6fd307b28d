/*
 * Log target for an import run, tied to an object by kind and number; StoreDetails may also take
 * the source file.
 */
namespace Bradefen.Interfaces.EDI.OrderImport
{
    public interface ILogSession
    {
        BradefenObjectKindNumeric AssetKind { get; set; }
        int AssetNumber { get; set; }
        void StoreLog(string message);
        void StoreDetails(string message, IImportSource importSource = null);
    }
}
