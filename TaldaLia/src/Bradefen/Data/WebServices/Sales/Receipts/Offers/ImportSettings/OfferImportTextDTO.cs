/*
 * Text file settings for an offer import: the Excel members without ExcelSheetIndex, so the row
 * range, the sales price column and the sum row.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Sales.Receipts.Offers.ImportSettings
{
    [DataContract]
    public class OfferImportTextDTO
    {
        [DataMember]
        public int ImportSettingsI3D { get; set; }
        [DataMember]
        public int BeginReadRow { get; set; }
        [DataMember]
        public int EndReadRow { get; set; }
        [DataMember]
        public string SalesPriceColumn { get; set; }
        [DataMember]
        public string SumRow { get; set; }
    }
}
