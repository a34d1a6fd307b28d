/*
 * Holds the result of parsing an offer import. ParsedData keeps the list of position rows, a total
 * kept as text, a description kind and an optional distributor. Each ParsedPositionData row gives
 * a vendor code, nullable amount and prices, a description and a customer cost center.
 */
namespace Bradefen.Data.Entities.Sales.Receipts.Offers.OfferImport
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    #region using


    #endregion

    [DataContract]
    public class ParsedData
    {
        [DataMember]
        public List<ParsedPositionData> Positions { get; set; }

        [DataMember]
        public string Sum { get; set; }

        [DataMember]
        public DescriptionKind DescriptionKind { get; set; }

        [DataMember]
        public int? DistributorI3D { get; set; }

        [DataMember]
        public string DistributorDescription { get; set; }

        /// <summary>
        /// Starts Positions as an empty list so rows can be added at once; DataContractSerializer
        /// does not run this constructor when it deserializes.
        /// </summary>
        public ParsedData()
        {
            this.Positions = new List<ParsedPositionData>();
        }
    }

    [DataContract]
    public class ParsedPositionData
    {
        [DataMember]
        public string VendorCode { get; set; }

        [DataMember]
        public decimal? Amount { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public decimal? PurchasePrice { get; set; }

        [DataMember]
        public decimal? SellPrice { get; set; }

        [DataMember]
        public string CustomerCostCenter { get; set; }
    }
}
