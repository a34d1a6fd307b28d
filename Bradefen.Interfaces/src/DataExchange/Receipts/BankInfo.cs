/*
 * Plain holder of bank details, with every field stored as a string.
 */
namespace Bradefen.Interfaces.DataExchange.Receipts;

public class BankInfo
{
    public string BankName { get; set; }

    public string AccountOwner { get; set; }

    public string Iban { get; set; }

    public string Bic { get; set; }
}
