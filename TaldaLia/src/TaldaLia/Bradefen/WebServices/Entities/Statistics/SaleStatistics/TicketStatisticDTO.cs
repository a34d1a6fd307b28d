/*
 * One row of the ticket statistic, holding the ticket's account with its six advisers and default
 * address, its category, type, priority and status, its contract, its closing data, time totals
 * split by calculable and planned, and first and last activity dates. Each lookup comes as an id
 * paired with a caption, so rows can be shown without further lookups. A block of older per-timer
 * fields is marked Obsolete but still serialized.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Statistics.SaleStatistics
{
    [DataContract]
    public class TicketStatisticDTO : BaseDTO
    {
        [DataMember]
        public int AccountI3D { get; set; }

        [DataMember]
        public string AccountName { get; set; }

        /// <summary>
        /// Advisers 1 to 6 are sent as full names here and again as short signs further down, one
        /// field per slot, and any slot can be null.
        /// </summary>
        [DataMember]
        public string AccountAdviser1FullName { get; set; }

        [DataMember]
        public string AccountAdviser2FullName { get; set; }

        [DataMember]
        public string AccountAdviser3FullName { get; set; }

        [DataMember]
        public string AccountAdviser4FullName { get; set; }

        [DataMember]
        public string AccountAdviser5FullName { get; set; }

        [DataMember]
        public string AccountAdviser6FullName { get; set; }

        /// <summary>
        /// The default address is flattened into four strings, not nested as an object.
        /// </summary>
        [DataMember]
        public string AccountDefaultAddressStreet { get; set; }

        [DataMember]
        public string AccountDefaultAddressZip { get; set; }

        [DataMember]
        public string AccountDefaultAddressCity { get; set; }

        [DataMember]
        public string AccountDefaultAddressCountry { get; set; }

        [DataMember]
        public DateTime? CreatedDate { get; set; }

        [DataMember]
        public DateTime? DueDate { get; set; }

        /// <summary>
        /// Category, type, priority and status each come as a nullable id plus a caption; a null id
        /// marks that level as absent.
        /// </summary>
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
        public int? PriorityI3D { get; set; }

        [DataMember]
        public string PriorityCaption { get; set; }

        [DataMember]
        public int? StatusI3D { get; set; }

        [DataMember]
        public string StatusCaption { get; set; }

        /// <summary>
        /// These Obsolete fields keep their DataMember attribute, so they stay in the serialized
        /// contract. The attribute only makes the compiler warn wherever code uses them.
        /// </summary>
        [DataMember]
        [Obsolete]
        public int RecordedTimeInSeconds { get; set; }

        /// <summary>
        /// Seconds, minutes and hours are separate fields, not derived from one another here; a
        /// filler that keeps them consistent would send 5400, 90 and 1.5.
        /// </summary>
        [DataMember]
        [Obsolete]
        public double RecordedTimeInMinutes { get; set; }

        [DataMember]
        [Obsolete]
        public double RecordedTimeInHours { get; set; }

        [DataMember]
        [Obsolete]
        public bool IsCalculable { get; set; }

        [DataMember]
        [Obsolete]
        public int EmployeeI3D { get; set; }

        [DataMember]
        [Obsolete]
        public string EmployeeName { get; set; }

        [DataMember]
        [Obsolete]
        public string EmployeeDepartments { get; set; }

        [DataMember]
        [Obsolete]
        public int? TimerTypeI3D { get; set; }

        [DataMember]
        [Obsolete]
        public string TimerTypeCaption { get; set; }

        [DataMember]
        [Obsolete]
        public int TicketCount { get; set; }

        /// <summary>
        /// A double, unlike the obsolete int TicketCount, so a row can carry a fractional count
        /// such as 0.5.
        /// </summary>
        [DataMember]
        public double TicketCountNumeric { get; set; }

        [DataMember]
        public int TicketForwardedCount { get; set; }

        /// <summary>
        /// IsTicketClosed is a plain bool, while ClosedDate below is nullable, so a closed flag can
        /// arrive without a date.
        /// </summary>
        [DataMember]
        public bool IsTicketClosed { get; set; }

        [DataMember]
        public int TicketNumber { get; set; }

        [DataMember]
        public int ContractNumber { get; set; }

        [DataMember]
        public string ContractKind { get; set; }

        [DataMember]
        public DateTime? ClosedDate { get; set; }

        [DataMember]
        public string ClosedByFullName { get; set; }

        [DataMember]
        public string ClosedByShortSign { get; set; }

        [DataMember]
        public string AccountAdviser1ShortSign { get; set; }

        [DataMember]
        public string AccountAdviser2ShortSign { get; set; }

        [DataMember]
        public string AccountAdviser3ShortSign { get; set; }

        [DataMember]
        public string AccountAdviser4ShortSign { get; set; }

        [DataMember]
        public string AccountAdviser5ShortSign { get; set; }

        [DataMember]
        public string AccountAdviser6ShortSign { get; set; }

        [DataMember]
        public string ContractName { get; set; }

        /// <summary>
        /// The four time buckets are int seconds, split by calculable or not and planned or not;
        /// for example, 3600 calculable and 1800 not calculable are two separate values, and no
        /// total is kept here.
        /// </summary>
        [DataMember]
        public int CalculableTimesInSeconds { get; set; }

        [DataMember]
        public int NotCalculableTimesInSeconds { get; set; }

        [DataMember]
        public int CalculableNotPlannedTimesInSeconds { get; set; }

        [DataMember]
        public int NotCalculableNotPlannedTimesInSeconds { get; set; }

        [DataMember]
        public string ShortDescription { get; set; }

        [DataMember]
        public string Description { get; set; }

        /// <summary>
        /// The first and last timer dates are nullable, so a ticket with no recorded timer can be
        /// carried.
        /// </summary>
        [DataMember]
        public DateTime? FirstTimerDate { get; set; }

        [DataMember]
        public DateTime? LastTimerDate { get; set; }

        [DataMember]
        public int? ResponsiblePersonI3D { get; set; }

        [DataMember]
        public string ResponsiblePersonShortSign { get; set; }

        /// <summary>
        /// A single string, so a person in several departments has them merged into one value by
        /// the filler.
        /// </summary>
        [DataMember]
        public string ResponsiblePersonDepartments { get; set; }

        /// <summary>
        /// Both first dates are nullable and independent, so a ticket can have a first action
        /// without a first forward, or the reverse.
        /// </summary>
        [DataMember]
        public DateTime? FirstTicketForwardDate { get; set; }

        [DataMember]
        public DateTime? FirstTicketActionDate { get; set; }
    }
}
