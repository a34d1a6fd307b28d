/*
 * Address and contact details of one trade party; ReceiptInfo uses it for the seller, buyer and
 * ship-to parties. Every field is a string, including the country id and VAT number, so no format
 * is enforced here.
 */
namespace Bradefen.Interfaces.DataExchange.Receipts;

public class ReceiptAddressInfo
{
    public string GlobalID { get; set; }

    public string OwnIDFromTradePartner { get; set; }

    public string Name { get; set; }

    public string ContactPersonName { get; set; }

    public string ContactDepartment { get; set; }

    public string ContactPhone { get; set; }

    public string ContactTelefax { get; set; }

    public string ContactEmail { get; set; }

    public string AddressStreet { get; set; }

    public string AddressZip { get; set; }

    public string AddressCity { get; set; }

    public string AddressCountryID { get; set; }

    public string AddressCountry { get; set; }

    public string VatIdentificationNumber { get; set; }
}
