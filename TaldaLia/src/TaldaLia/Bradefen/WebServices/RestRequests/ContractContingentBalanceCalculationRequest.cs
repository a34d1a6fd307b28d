/*
 * Describes a contingent balance calculation on one contract: an object named by kind and I3D, a
 * from–to date range, a recalculation article and a contingent kind.
 */
using System;
using System.Runtime.Serialization;
using Bradefen.Interfaces;
using Bradefen.Interfaces.Sales.BillingCenter.Contracts;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    [DataContract]
    public class ContractContingentBalanceCalculationRequest
    {
        [DataMember]
        public int ContractI3D { get; set; }
        [DataMember]
        public BradefenObjectKindNumeric Kind { get; set; }
        [DataMember]
        public int ObjectI3D { get; set; }
        /// <summary>
        /// A non-nullable DateTime, so an omitted bound arrives as DateTime.MinValue; both bounds
        /// must be sent to give a real range.
        /// </summary>
        [DataMember]
        public DateTime CalculationFrom { get; set; }
        [DataMember]
        public DateTime CalculationTo { get; set; }
        [DataMember]
        public int RecalculationArticleI3D { get; set; }
        [DataMember]
        public ContingentKinds ContingentKind { get; set; }
    }
}
