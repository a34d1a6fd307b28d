/*
 * Holds one imported external article line: article code, optional purchase price, sale price and
 * quantity, description, an imported flag and an optional invoice position reference.
 */
namespace Bradefen.Data.WebServices.Sales.CustomerAssets.Contracts
{
    using System.Runtime.Serialization;
    using TaldaLia.Bradefen.WebServices.Entities;
    using ClickContracts;

    [DataContract]
    public class ContractExternalArticleImportPositionsDTO : BaseDTO
    {
        [DataMember]
        public int ContractExternalArticleHeadI3D { get; set; }

        [DataMember]
        public string ArticleCode { get; set; }

        /// <summary>
        /// The prices and quantity are nullable decimals, so a line may omit any of them, and no
        /// line total is computed here.
        /// </summary>
        [DataMember]
        public decimal? PurchasePrice { get; set; }

        [DataMember]
        public decimal? PriceOfSale { get; set; }

        [DataMember]
        public decimal? Quantity { get; set; }

        [DataMember]
        public string Description { get; set; }

        /// <summary>
        /// Imported exists on each line as well as on the head, and these types do not keep the two
        /// in step.
        /// </summary>
        [DataMember]
        public bool Imported { get; set; }

        [DataMember]
        public int? InvoicePositionI3D { get; set; }
    }
}
