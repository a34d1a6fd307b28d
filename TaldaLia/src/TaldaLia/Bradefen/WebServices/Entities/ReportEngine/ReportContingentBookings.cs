/*
 * Holds one contract's contingent booking values: hours, money and amount, each paired with a
 * balancing value, plus asset number and date. It also carries two kinds whose readable text is
 * computed each time it is read.
 */
using Bradefen.Interfaces.Sales.BillingCenter.Contracts;
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.ReportEngine
{
    [DataContract]
    public class ReportContingentBookings
    {
        [DataMember]
        public int ContractI3D { get; set; }

        [DataMember]
        public int LayKind { get; set; }

        /// <summary>
        /// Not serialized. LayKind travels as an int and is cast to ContingentLayKinds here, so an
        /// int with no matching enum member still casts and is passed to ToDescription.
        /// </summary>
        [IgnoreDataMember]
        public string LayKindText
        {
            get
            {
                return ((ContingentLayKinds)LayKind).ToDescription();
            }
        }

        [DataMember]
        public int? AssetNumber { get; set; }

        [DataMember]
        public DateTime? AssetDate { get; set; }

        [DataMember]
        public ContingentKinds ContingentKind { get; set; }

        /// <summary>
        /// Also not serialized. Unlike LayKind, ContingentKind is already an enum, so its text
        /// needs no cast.
        /// </summary>
        [IgnoreDataMember]
        public string ContingentKindText
        {
            get
            {
                return ContingentKind.ToDescription();
            }
        }

        [DataMember]
        public decimal ContingentHours { get; set; }

        /// <summary>
        /// Every value member has a Balancing partner of the same decimal type, and ContingentGeld
        /// and Amount follow the same pattern below.
        /// </summary>
        [DataMember]
        public decimal ContingentHoursBalancing { get; set; }

        [DataMember]
        public decimal ContingentGeld { get; set; }

        [DataMember]
        public decimal ContingentGeldBalancing { get; set; }

        [DataMember]
        public decimal Amount { get; set; }

        [DataMember]
        public decimal AmountBalancing { get; set; }
    }
}
