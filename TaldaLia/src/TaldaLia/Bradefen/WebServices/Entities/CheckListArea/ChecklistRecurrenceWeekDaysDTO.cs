using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.CheckListArea
{
    /// <summary>
    /// TypedDTO implementation for <see cref="ChecklistRecurrenceWeekDays"/>
    /// </summary>
    [DataContract]
    public class ChecklistRecurrenceWeekDaysDTO
    {
        /// <summary>
        /// Defined which <see cref="ChecklistRecurrenceWeekDays"/> object
        /// </summary>
        [DataMember]
        public int ChecklistRecurrenceI3D { get; set; }

        /// <summary>
        /// Gets or sets the monday flag
        /// </summary>
        [DataMember]
        public bool Monday { get; set; }

        /// <summary>
        /// Gets or sets the tuesday flag
        /// </summary>
        [DataMember]
        public bool Tuesday { get; set; }

        /// <summary>
        /// Gets or sets the wednesday flag
        /// </summary>
        [DataMember]
        public bool Wednesday { get; set; }

        /// <summary>
        /// Gets or sets the thursday flag
        /// </summary>
        [DataMember]
        public bool Thursday { get; set; }

        /// <summary>
        /// Gets or sets the firday flag
        /// </summary>
        [DataMember]
        public bool Friday { get; set; }

        /// <summary>
        /// Gets or sets the saturday flag
        /// </summary>
        [DataMember]
        public bool Saturday { get; set; }

        /// <summary>
        /// Gets or sets the sunday flag
        /// </summary>
        [DataMember]
        public bool Sunday { get; set; }
    }

}
