/*
 * Reports a contract's contingent state over an optional date window: value, booked, take-over,
 * used, rest and reserved amounts as decimals, plus the contingent kind.
 */
namespace Bradefen.Data.WebServices.Sales.CustomerAssets.Contracts
{
    using System;
    using System.Runtime.Serialization;
    using Bradefen.Interfaces.Sales.BillingCenter.Contracts;

    [DataContract]
    public class ContractContingentStateDTO
    {
        /// <summary>
        /// DtFrom and DtTO are both nullable, so the window may be open at either end.
        /// </summary>
        [DataMember]
        public DateTime? DtFrom { get; set; }

        [DataMember]
        public DateTime? DtTO { get; set; }

        [DataMember]
        public int ContractID { get; set; }

        [DataMember]
        public decimal Value { get; set; }

        [DataMember]
        public decimal Booked { get; set; }

        [DataMember]
        public decimal TakeOver { get; set; }

        [DataMember]
        public decimal Used { get; set; }

        /// <summary>
        /// Rest is carried as its own value and is not computed here from the other amounts.
        /// </summary>
        [DataMember]
        public decimal Rest { get; set; }

        [DataMember]
        public decimal Reserved { get; set; }

        [DataMember]
        public ContingentKinds ContingentKind { get; set; }
    }
}
