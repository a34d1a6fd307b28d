namespace Bradefen.Interfaces.Sales.Receipts
{
    /// <summary>
    /// Alternative invoice address on a receipt: free text, optional customer, address and contact
    /// person keys, and information text.
    /// </summary>
    public interface IReceiptWithAlternativeInvoiceAddress : IReceiptBase
    {
        string InvoiceAddress { get; set; }
        int? InvoiceAddressCustomerI3D { get; set; }
        int? InvoiceAddressAddressI3D { get; set; }
        int? InvoiceAddressContactPersonI3D { get; set; }
        string InvoiceAddressInformation { get; set; }
    }
}
