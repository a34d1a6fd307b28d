/*
 * Carries one stock item's value row: stock identifier, description, article code and text,
 * amounts, the StockEK figure, the value parts and CompleteStockValue, plus a CalculationFactor.
 */
using TaldaLia.Bradefen.WebServices.Entities.Accounts;
using System.Runtime.Serialization;
using Bradefen.Interfaces;

namespace TaldaLia.Bradefen.WebServices.Entities.Statistics.Sales.ManagementInfo
{
	[DataContract]
	public class StockValueDTO : BaseDTO
	{
        [DataMember]
        public int SecondStockI3D { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string ArticleCode { get; set; }

        [DataMember]
        public string ArticleDescription { get; set; }

        [DataMember]
        public decimal? CompleteAmount { get; set; }

        [DataMember]
        public decimal StockAmount { get; set; }

        [DataMember]
        public decimal StockEK { get; set; }

        [DataMember]
        public decimal? SVArticleValue { get; set; }

        [DataMember]
        public decimal? StockValueWithoutSV { get; set; }

        [DataMember]
        public decimal CompleteStockValue { get; set; }

        [DataMember]
        public decimal CalculationFactor { get; set; }

        /// <summary>
        /// New instances start with CalculationFactor 1. DataContractSerializer does not run this
        /// constructor when deserializing, so a received object takes the factor from the message,
        /// or 0 if the message does not include it.
        /// </summary>
        public StockValueDTO()
        {
            CalculationFactor = 1;
        }
    }
}
