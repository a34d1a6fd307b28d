namespace Bradefen.Interfaces.Sales.Receipts
{
    /// <summary>
    /// Standalone alternative delivery address: free text plus optional customer, address and
    /// contact person keys, and an information string.
    /// </summary>
    public interface IReceiptWithAlternativeDeliveryAddress
    {
        string DeliveryAddress { get; set; }
        int? DeliveryAddressCustomerI3D { get; set; }
        int? DeliveryAddressAddressI3D { get; set; }
        int? DeliveryAddressContactPersonI3D { get; set; }
        string DeliveryAddressInformation { get; set; }
    }
}
