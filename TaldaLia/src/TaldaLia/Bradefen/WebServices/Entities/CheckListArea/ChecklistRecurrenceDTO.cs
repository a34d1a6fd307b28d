using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.CheckListArea
{
    /// <summary>
    /// TypedDTO implementation for <see cref="ChecklistRecurrence"/>
    /// </summary>
    [DataContract]
    public class ChecklistRecurrenceDTO : BaseDTO
    {
        /// <summary>
        /// Gets or sets the corresponding <see cref="Checklist"/>.
        /// </summary>
        [DataMember]
        public ChecklistDTO Checklist { get; set; }

        /// <summary>
        /// Gets or sets the next standby <see cref="Checklist"/>.
        /// </summary>
        [DataMember]
        public ChecklistRecurrenceDTO NextChecklist { get; set; }
    }

}
