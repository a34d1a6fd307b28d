using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.CheckListArea
{
    /// <summary>
    /// TypedDTO implementation for <see cref="ChecklistDetailTemplate"/>
    /// </summary>
    [DataContract]
    public class ChecklistDetailTemplateDTO : BaseDTO
    {
        /// <summary>
        /// Gets or sets the corresponding <see cref="ChecklistTemplate"/>
        /// </summary>
        [DataMember]
        public int ChecklistTemplateHeadI3D { get; set; }

        /// <summary>
        /// Gets or sets the corresponding name
        /// </summary>
        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the corresponding description
        /// </summary>
        [DataMember]
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets the sort order
        /// </summary>
        [DataMember]
        public int SortOrder { get; set; }

        /// <summary>
        /// Gets or sets the duration in minutes
        /// </summary>
        [DataMember]
        public int ExpectedDurationInMinutes { get; set; }
    }
}
