/*
 * Carries one contingent analysis row for a contract: employee, asset kind, number and date, and
 * the booked and used amounts.
 */
namespace Bradefen.Data.WebServices.Sales.CustomerAssets.Contracts.Analysis
{
    using System;
    using System.Runtime.Serialization;
    using TaldaLia.Bradefen.WebServices.Entities;

    /// <summary>
    /// The type is marked both [Serializable] and [DataContract]. DataContractSerializer uses the
    /// [DataMember] properties, while the Serializable mark also allows field-based serializers.
    /// </summary>
    [Serializable]
    [DataContract]
    public class ContingentAnalysisDTO : BaseDTO
    {
        [DataMember]
        public int ContractID { get; set; }

        [DataMember]
        public string Employee { get; set; }

        [DataMember]
        public string AssetKind { get; set; }

        [DataMember]
        public int AssetNumber { get; set; }

        [DataMember]
        public DateTime AssetDate { get; set; }

        /// <summary>
        /// Booked and Used are nullable doubles, so a row may lack either amount, whereas AssetDate
        /// always holds a value.
        /// </summary>
        [DataMember]
        public double? Booked { get; set; }

        [DataMember]
        public double? Used { get; set; }
    }
}
