namespace Bradefen.Interfaces.Sales.Receipts
{
    /// <summary>
    /// Customer receipt usable as a cart: cart flag, name, description, optional creator contact,
    /// article assembly flag and nullable cart state.
    /// </summary>
    public interface IReceiptWithCart : ICustomerReceiptBase
    {
        bool IsCart { get; set; }
        string CartName { get; set; }
        string CartDescription { get; set; }
        int? CartCreatorContactPersonI3D { get; set; }
        bool CartAssembleArticles { get; set; }
        ReceiptCartState? CartState { get; set; }
    }
}
