using System;
using System.Runtime.Serialization;
using Bradefen.Interfaces;


namespace TaldaLia.Bradefen.WebServices.Entities.CheckListArea
{
    /// <summary>
    /// TypedDTO implementation for <see cref="ChecklistDetail"/>
    /// </summary>
    [DataContract]
    public class ChecklistDetailDTO : BaseDTO
    {
        /// <summary>
        /// Gets or sets the correct object kind for corresponding <see cref="ChecklistDetail.ObjectI3D"/>
        /// </summary>
        [DataMember]
        public BradefenObjectKindNumeric ObjectKind { get; set; }

        /// <summary>
        /// Gets or sets the <see cref="ChecklistDetail"/>-Object
        /// </summary>
        [DataMember]
        public int ObjectI3D { get; set; }

        /// <summary>
        /// Gets or sets the corresponding <see cref="Checklist"/>
        /// </summary>
        [DataMember]
        public int ChecklistI3D { get; set; }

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
        /// Gets or sets the spared note
        /// </summary>
        [DataMember]
        public string Note { get; set; }

        /// <summary>
        /// Gets or sets if the step was finished
        /// </summary>
        [DataMember]
        public bool Finished { get; set; }

        /// <summary>
        /// Gets or sets the sort order
        /// </summary>
        [DataMember]
        public int SortOrder { get; set; }

        /// <summary>
        /// Gets or sets the duration in minutes
        /// </summary>
        [DataMember]
        public int DurationInMinutes { get; set; }
    }
}
