/*
 * Carries one employee's statistic row across the web service boundary as a data contract. The row
 * holds identity and branch, a Date, created counts and amounts per document type, ticket figures,
 * and vacation and sickness days. The class only holds values and computes none of them, so
 * whoever fills it must supply every figure.
 */
using TaldaLia.Bradefen.WebServices.Entities.Accounts;
using System;
using System.Runtime.Serialization;
using Bradefen.Interfaces;

namespace TaldaLia.Bradefen.WebServices.Entities.Statistics.SaleStatistics
{
	[DataContract]
	public class EmployeeStatisticDTO : BaseDTO
	{
        [DataMember]
        public int EmployeeI3D { get; set; }

        [DataMember]
        public string BranchName { get; set; }

        [DataMember]
        public string EmployeeName { get; set; }

        [DataMember]
        public string EmployeeDepartments { get; set; }

        /// <summary>
        /// Date is non-nullable, so when it is left unset it serializes as DateTime.MinValue rather
        /// than being left out.
        /// </summary>
        [DataMember]
        public DateTime Date { get; set; }

        /// <summary>
        /// Every count from here on is a decimal rather than an int, so clients read counts and
        /// amounts with the same type.
        /// </summary>
        [DataMember]
        public decimal OfferCreatedCount { get; set; }

        [DataMember]
        public decimal OfferAmount { get; set; }

        [DataMember]
        public decimal OrderCreatedCount { get; set; }

        [DataMember]
        public decimal OrderAmount { get; set; }

        [DataMember]
        public decimal DeliveryListCreatedCount { get; set; }

        [DataMember]
        public decimal DeliveryListAmount { get; set; }

        [DataMember]
        public decimal PickupListCreatedCount { get; set; }

        [DataMember]
        public decimal PickupListAmount { get; set; }

        [DataMember]
        public decimal InvoiceCreatedCount { get; set; }

        [DataMember]
        public decimal InvoiceAmount { get; set; }

        [DataMember]
        public decimal CreditVoucherCreatedCount { get; set; }

        [DataMember]
        public decimal CreditVoucherAmount { get; set; }

        [DataMember]
        public decimal TicketCreatedCount { get; set; }

        [DataMember]
        public decimal TicketClosedCount { get; set; }

        /// <summary>
        /// The seconds, minutes and hours members are independent, and nothing here derives one
        /// from another. A producer must set all three consistently, e.g. 5400 seconds, 90 minutes
        /// and 1.5 hours for the same recorded time.
        /// </summary>
        [DataMember]
        public decimal TicketCalculableRecordedTimeInSeconds { get; set; }

        [DataMember]
        public decimal TicketCalculableRecordedTimeInMinutes { get; set; }

        [DataMember]
        public decimal TicketCalculableRecordedTimeInHours { get; set; }

        /// <summary>
        /// The same three-unit rule holds for the not-calculable time members.
        /// </summary>
        [DataMember]
        public decimal TicketNotCalculableRecordedTimeInSeconds { get; set; }

        [DataMember]
        public decimal TicketNotCalculableRecordedTimeInMinutes { get; set; }

        [DataMember]
        public decimal TicketNotCalculableRecordedTimeInHours { get; set; }

        [DataMember]
        public decimal TicketCalculableRecordedTimePriceAmount { get; set; }

        [DataMember]
        public decimal TicketDueDateEditorCount { get; set; }

        [DataMember]
        public decimal TicketDueDateActiveEditorCount { get; set; }

        [DataMember]
        public decimal TicketDueDateSLACount { get; set; }

        [DataMember]
        public decimal TicketDueDateActiveSLACount { get; set; }

        /// <summary>
        /// VacationDays and SicknessDays are decimals, so part days such as 0.5 can be carried.
        /// </summary>
        [DataMember]
        public decimal VacationDays { get; set; }

        [DataMember]
        public decimal SicknessDays { get; set; }
    }
}
