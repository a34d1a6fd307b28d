/*
 * Carries the invoice sum and credit advise sum for the StartDate to EndDate range. The net of the
 * two is not computed here, and nothing here checks the order of the range.
 */
using Bradefen.Interfaces;
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Statistics.Sales.ManagementInfo
{
    [DataContract]
    public class SalesAndGainOnDateDTO
    {
        [DataMember]
        public decimal InvoiceSum { get; set; }

        [DataMember]
        public decimal CreditAdviseSum { get; set; }

        [DataMember]
        public DateTime StartDate { get; set; }

        [DataMember]
        public DateTime EndDate { get; set; }
    }
}
