/*
 * Holds one purchase statistic line: account name, Date, article code and material groups,
 * quantity, PriceRevenue and sales representative data. Unlike the other sale-statistic contracts
 * here, it has no receipt number, account identifier or earning fields.
 */
using TaldaLia.Bradefen.WebServices.Entities.Accounts;
using System;
using System.Runtime.Serialization;
using Bradefen.Interfaces;

namespace TaldaLia.Bradefen.WebServices.Entities.Statistics.SaleStatistics
{
    [DataContract]
    public class PurchaseStatisticDTO : BaseDTO
    {
        [DataMember]
        public string AccountName { get; set; }

        [DataMember]
        public DateTime Date { get; set; }

        [DataMember]
        public string Articlecode { get; set; }

        [DataMember]
        public string MaterialGroup { get; set; }

        [DataMember]
        public string SecondaryMaterialGroup { get; set; }

        /// <summary>
        /// Quantity and PriceRevenue are decimals and default to 0 when unset.
        /// </summary>
        [DataMember]
        public decimal Quantity { get; set; }

        [DataMember]
        public decimal PriceRevenue { get; set; }

        [DataMember]
        public string SalesRepresentative { get; set; }

        [DataMember]
        public string ArticleManufacturer { get; set; }

        [DataMember]
        public string SalesRepresentativeDepartments { get; set; }
    }
}
