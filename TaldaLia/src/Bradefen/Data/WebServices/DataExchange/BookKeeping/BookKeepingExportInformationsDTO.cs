/*
 * Carries the financial year start date for bookkeeping exports, which is null when no date is
 * set.
 */
namespace Bradefen.Data.WebServices.DataExchange.BookKeeping
{
    using System;
    using System.Runtime.Serialization;

    [DataContract]
    public class BookKeepingExportInformationsDTO
    {
        [DataMember]
        public DateTime? FinancialYearStartDate { get; set; }
    }
}
