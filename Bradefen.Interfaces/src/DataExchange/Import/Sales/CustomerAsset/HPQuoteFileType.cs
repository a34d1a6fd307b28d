/*
 * Source file kinds for a quote import: Xls is 0, the unset value, and Text 1.
 */
namespace Bradefen.Interfaces.DataExchange.Import.Sales.CustomerAsset
{
    public enum HPQuoteFileType
    {
        Xls = 0,
        Text = 1
    }
}
