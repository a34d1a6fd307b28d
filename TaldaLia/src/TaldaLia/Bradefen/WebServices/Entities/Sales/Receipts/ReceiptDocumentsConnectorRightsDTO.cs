/*
 * Flags which document and goods-inwards actions are allowed: separate booleans for managing,
 * reading, changing, adding and deleting documents, for adding or deleting directories, and for
 * goods-inwards and supplier invoice actions.
 */
using Bradefen.Data.WebServices;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts
{
    public class ReceiptDocumentsConnectorRightsDTO
    {
        /// <summary>
        /// Every flag defaults to false, so a freshly constructed instance grants nothing until
        /// each right is set.
        /// </summary>
        public bool ManageDocuments { get; set; }

        public bool ReadDocuments { get; set; }

        public bool DeleteDocuments { get; set; }

        public bool ChangeDocuments { get; set; }

        public bool AddDocuments { get; set; }

        public bool AddDirectory { get; set; }

        public bool DeleteDirectory { get; set; }

        public bool AddNewGoodInwards { get; set; }

        public bool NewGoodInwards { get; set; }

        public bool ShowPricesGoodInwards { get; set; }

        public bool ShowGoodInwards { get; set; }

        public bool AddNewSupplierInvoice { get; set; }
    }
}
