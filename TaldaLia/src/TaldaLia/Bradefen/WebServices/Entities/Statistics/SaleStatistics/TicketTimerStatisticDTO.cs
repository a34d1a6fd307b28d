/*
 * One recorded timer entry on a ticket: its span and recorded seconds, billing flags, timer type,
 * employee, contract, ticket with categories and state, and account. The class declares its own
 * I3D and has no base class. Lookups come as a nullable id plus a caption.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Statistics.SaleStatistics
{
    [DataContract]
    public class TicketTimerStatisticDTO
    {
        [DataMember]
        public int I3D { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string InternalDescription { get; set; }

        /// <summary>
        /// Start and stop can be null, and RecordedTimeInSeconds is not computed from them here; a
        /// consistent filler would send 1800 for 09:00 to 09:30.
        /// </summary>
        [DataMember]
        public DateTime? StartDate { get; set; }

        [DataMember]
        public DateTime? StopDate { get; set; }

        [DataMember]
        public int RecordedTimeInSeconds { get; set; }

        /// <summary>
        /// RecordedTimeAmountRegular is a decimal, kept apart from the second count, with no rate
        /// applied here.
        /// </summary>
        [DataMember]
        public decimal RecordedTimeAmountRegular { get; set; }

        /// <summary>
        /// IsCalculable, IsCalculated and IsDelivered are independent bools, and none is set from
        /// another here.
        /// </summary>
        [DataMember]
        public bool IsCalculable { get; set; }

        [DataMember]
        public bool IsCalculated { get; set; }

        [DataMember]
        public bool IsDelivered { get; set; }

        [DataMember]
        public int? TimerTypeI3D { get; set; }

        [DataMember]
        public string TimerTypeCaption { get; set; }

        [DataMember]
        public int? EmployeeI3D { get; set; }

        [DataMember]
        public string EmployeeShortSign { get; set; }

        [DataMember]
        public int ContractNumber { get; set; }

        [DataMember]
        public string ContractKind { get; set; }


        [DataMember]
        public int TicketNumber { get; set; }


        /// <summary>
        /// TicketProjectNumber is a string, unlike the int TicketNumber.
        /// </summary>
        [DataMember]
        public string TicketProjectNumber { get; set; }

        [DataMember]
        public int? MainCategoryI3D { get; set; }

        [DataMember]
        public string MainCategoryCaption { get; set; }

        [DataMember]
        public int? SubCategory1I3D { get; set; }

        [DataMember]
        public string SubCategory1Caption { get; set; }

        [DataMember]
        public int? SubCategory2I3D { get; set; }

        [DataMember]
        public string SubCategory2Caption { get; set; }

        [DataMember]
        public int? TypeI3D { get; set; }

        [DataMember]
        public string TypeCaption { get; set; }

        [DataMember]
        public bool IsTicketClosed { get; set; }

        /// <summary>
        /// AccountNumber is nullable, so a timer can come without an account.
        /// </summary>
        [DataMember]
        public int? AccountNumber { get; set; }

        [DataMember]
        public string AccountName { get; set; }

        [DataMember]
        public int? StateI3D { get; set; }

        [DataMember]
        public string StateCaption { get; set; }

        [DataMember]
        public int? PriorityI3D { get; set; }

        [DataMember]
        public string PriorityCaption { get; set; }

        [DataMember]
        public string TicketDescription { get; set; }

        [DataMember]
        public string ArticleCaption { get; set; }

        /// <summary>
        /// TicketEditors is a single string, so several editors arrive already joined by the
        /// filler.
        /// </summary>
        [DataMember]
        public string TicketEditors { get; set; }

        /// <summary>
        /// A plain bool, so an unset entry reads as not planned.
        /// </summary>
        [DataMember]
        public bool IsPlanned { get; set; }
    }
}
