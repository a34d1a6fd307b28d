/*
 * Carries a barcode string together with article code and descriptions, and the number and date of
 * a ware head and an invoice head. Numbers and dates are nullable, and unlike most entities here
 * the properties are not virtual.
 */
using Bradefen.Data.Entities.CustomerArea.Support;

namespace Bradefen.Data.Entities.Warehousing
{
    public class BarCodeCompact : BaseEntity
    {
        #region Properties

        public string Barcode { get; set; }

        public string Description { get; set; }

        public int? WareHeadNumber { get; set; }

        public System.DateTime? WareHeadDate { get; set; }

        public string ArticleCode { get; set; }

        public string ShortDescription { get; set; }

        public string ArticleDescription { get; set; }

        public int? InvoiceHeadNumber { get; set; }

        public System.DateTime? InvoiceHeadDate { get; set; }

        #endregion
    }
}
