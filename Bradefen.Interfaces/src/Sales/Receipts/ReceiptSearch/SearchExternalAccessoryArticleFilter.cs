/*
 * Plain filter carrying one parent article code, without serialization attributes.
 */
namespace Bradefen.Interfaces.Sales.Receipts.ReceiptSearch
{
    public class SearchExternalAccessoryArticleFilter

    {

        public string ParentArticleCode { get; set; }
    
    }
}
