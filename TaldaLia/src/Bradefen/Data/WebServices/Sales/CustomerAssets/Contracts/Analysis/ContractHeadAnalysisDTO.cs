/*
 * Summarises one contract for analysis: identifiers, type, number, reference, a start and an
 * optional end date, and its contingent figures as booked, used and rest amounts, with kind and
 * overbooking given as text.
 */
namespace Bradefen.Data.WebServices.Sales.CustomerAssets.Contracts.Analysis
{
    using System;
    using System.Runtime.Serialization;
    using TaldaLia.Bradefen.WebServices.Entities;

    [Serializable]
    [DataContract]
    public class ContractHeadAnalysisDTO : BaseDTO
    {
        [DataMember]
        public int ContractID { get; set; }

        [DataMember]
        public string ContractType { get; set; }

        [DataMember]
        public int Number { get; set; }

        [DataMember]
        public string ReferenceNumber { get; set; }

        [DataMember]
        public DateTime StartDate { get; set; }

        /// <summary>
        /// Only EndDate is nullable, so an open-ended contract carries null here while StartDate is
        /// always set.
        /// </summary>
        [DataMember]
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// The three contingent amounts are stored independently; nothing here derives
        /// ContingentRest from ContingentBooked and ContingentUsed.
        /// </summary>
        [DataMember]
        public double ContingentRest { get; set; }

        [DataMember]
        public double ContingentBooked { get; set; }

        [DataMember]
        public double ContingentUsed { get; set; }

        [DataMember]
        public string ContingentKind { get; set; }

        [DataMember]
        public string ContingentOverbooking { get; set; }
    }
}
