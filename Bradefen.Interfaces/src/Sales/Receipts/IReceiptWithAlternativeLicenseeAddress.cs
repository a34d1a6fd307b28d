namespace Bradefen.Interfaces.Sales.Receipts
{
    /// <summary>
    /// Alternative licensee address on a receipt: free text, optional customer, address and contact
    /// person keys, and information text.
    /// </summary>
    public interface IReceiptWithAlternativeLicenseeAddress : IReceiptBase
    {
        string LicenseeAddress { get; set; }
        int? LicenseeAddressCustomerI3D { get; set; }
        int? LicenseeAddressAddressI3D { get; set; }
        int? LicenseeAddressContactPersonI3D { get; set; }
        string LicenseeAddressInformation { get; set; }
    }
}
