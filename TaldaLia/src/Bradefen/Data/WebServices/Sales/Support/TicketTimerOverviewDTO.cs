/*
 * Extends BaseDTO with one ticket timer row. The row holds the ticket and project numbers, start
 * and stop times, notes, a type, and the recorded time both in seconds and as a decimal amount. It
 * also holds the service article, the employee, an optional reference order, and the numbers and
 * dates of the processed order, delivery list and invoice. All members are DataMembers.
 */
using System;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Sales.Support
{
    [DataContract()]
    public class TicketTimerOverviewDTO : BaseDTO
    {
        [DataMember()]
        public int TicketNumber { get; set; }

        [DataMember()]
        public string TicketProjectNumber { get; set; }

        [DataMember()]
        public DateTime TimerStart { get; set; }

        [DataMember()]
        public DateTime TimerStop { get; set; }

        [DataMember()]
        public string TimerNote { get; set; }

        [DataMember()]
        public string TimerInternalNote { get; set; }

        [DataMember()]
        public string TimerType { get; set; }

        /// <summary>
        /// Duration is held twice, as whole seconds here and as a decimal amount below, and nothing
        /// in this class keeps the two in step.
        /// </summary>
        [DataMember()]
        public int RecordedTimeInSeconds { get; set; }

        [DataMember()]
        public decimal RecordedTimeAmountRegular { get; set; }

        [DataMember()]
        public int? TimerServiceArticleI3D { get; set; }

        [DataMember()]
        public string TimerServiceArticlecode { get; set; }

        [DataMember()]
        public string TimerServiceArticleDescription { get; set; }

        [DataMember()]
        public bool IsCalculable { get; set; }

        [DataMember()]
        public int? EmployeeI3D { get; set; }

        [DataMember()]
        public string EmployeeShortSign { get; set; }

        [DataMember()]
        public int? ReferenceOrderItemI3D { get; set; }

        [DataMember()]
        public int? ReferenceOrderI3D { get; set; }

        [DataMember()]
        public int? ReferenceOrderNumber { get; set; }

        /// <summary>
        /// The processed fields are nullable pairs of a number and a date, so each processing step
        /// can be absent on its own.
        /// </summary>
        [DataMember()]
        public int? ProcessedOrderNumber { get; set; }

        [DataMember()]
        public DateTime? ProcessedOrderDate { get; set; }

        [DataMember()]
        public int? ProcessedDeliveryListNumber { get; set; }

        [DataMember()]
        public DateTime? ProcessedDeliveryListDate { get; set; }

        [DataMember()]
        public int? ProcessedInvoiceNumber { get; set; }

        [DataMember()]
        public DateTime? ProcessedInvoiceDate { get; set; }
    }
}
