/*
 * Holds a checklist recurrence rule for the data contract serializer: a start time, how the series
 * ends, the cycle kind, and settings for daily, weekly, monthly and yearly repeats. The DTO only
 * carries values and checks no combination. Whoever fills it must keep CycleOption consistent with
 * the per-cycle members.
 */
using Bradefen.Data.WebServices;
using Bradefen.Interfaces.ChecklistArea;
using TaldaLia.Bradefen.WebServices.Entities.Gui.Profiles;
using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Xml.Serialization;
using JsonSerializableAttribute = System.Text.Json.Serialization.JsonSerializableAttribute;
using TitleAttribute = System.Xml.Serialization.XmlTypeAttribute;

namespace TaldaLia.Bradefen.WebServices.Entities.ItPlanner
{
    [DataContract]
    public class RBChecklistRecurrenceDTO : BaseDTO
    {
        /// <summary>
        /// This is non-nullable, so an absent value deserializes as default(DateTime) rather than
        /// null.
        /// </summary>
        [DataMember]
        public DateTime StartDateTime { get; set; }
        [DataMember]
        public int BufferInMinutes { get; set; }
        /// <summary>
        /// EndDateOption sits beside two nullable limits, a count and an end time. Both may be
        /// null, or both set, whichever option is chosen.
        /// </summary>
        [DataMember]
        public ChecklistRecurrenceEndDateOption EndDateOption { get; set; }
        [DataMember]
        public int? EndAfterAmountCreatedChecklists { get; set; }
        [DataMember]
        public DateTime? EndDateTime { get; set; }
        [DataMember]
        public ChecklistRecurrenceCycleOption CycleOption { get; set; }
        [DataMember]
        public int Status { get; set; }
        [DataMember]
        public int? DefaultChecklistI3D { get; set; }
        /// <summary>
        /// The per-cycle members are nullable, so a cycle that does not use them can send null
        /// instead of a zero that reads as a real value.
        /// </summary>
        [DataMember]
        public ChecklistRecurrenceDailyOption? DailyOption { get; set; }
        [DataMember]
        public int? DailySeed { get; set; }
        [DataMember]
        public int? WeeklySeed { get; set; }
        [DataMember]
        public ChecklistRecurrenceMonthlyOption? MonthlyOption { get; set; }
        [DataMember]
        public int? MonthlyDayFromMonth { get; set; }
        [DataMember]
        public int? MonthlySeed { get; set; }
        [DataMember]
        public ChecklistRecurrenceDaySeedOption? MonthlyDaySeedOption { get; set; }
        [DataMember]
        public ChecklistRecurrenceDayOption? MonthlyDayOption { get; set; }
        [DataMember]
        public ChecklistRecurrenceYearlyOption? YearlyOption { get; set; }
        [DataMember]
        public int? YearlySeed { get; set; }
        [DataMember]
        public int? YearlyDayFromMonth { get; set; }
        [DataMember]
        public Month? YearlyMonth { get; set; }
        [DataMember]
        public ChecklistRecurrenceDaySeedOption? YearlyDaySeedOption { get; set; }
        [DataMember]
        public ChecklistRecurrenceDayOption? YearlyDayOption { get; set; }
        /// <summary>
        /// The seven weekday flags are independent and default to false, so any mix can be sent,
        /// including none.
        /// </summary>
        [DataMember]
        public bool Monday { get; set; }
        [DataMember]
        public bool Tuesday { get; set; }
        [DataMember]
        public bool Wednesday { get; set; }
        [DataMember]
        public bool Thursday { get; set; }
        [DataMember]
        public bool Friday { get; set; }
        [DataMember]
        public bool Saturday { get; set; }
        [DataMember]
        public bool Sunday { get; set; }
    }
}
