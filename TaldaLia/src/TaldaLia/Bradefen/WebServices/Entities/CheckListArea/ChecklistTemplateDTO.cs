using Bradefen.Interfaces;
using Bradefen.Interfaces.DocuBoard.Checklist;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.CheckListArea
{
    /// <summary>
    /// TypedDTO implementation for <see cref="ChecklistTemplate"/>
    /// </summary>
    [DataContract]
    public class ChecklistTemplateDTO : BaseDTO
    {

        /// <summary>
        /// auto CTOR
        /// </summary>
        public ChecklistTemplateDTO()
        {
            // Starts with an empty list so detail templates can be added without a null check on a
            // freshly built instance.
            DetailTemplates = new List<ChecklistDetailTemplateDTO>();
        }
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
        /// Gets or sets the correct object kind for corresponding <see cref="ChecklistTemplate.ObjectI3D"/>
        /// </summary>
        [DataMember]
        public BradefenObjectKindNumeric ObjectKind { get; set; }

        /// <summary>
        /// Defines the keyValue
        /// </summary>
        [DataMember]
        public string KeyValue { get; set; }

        /// <summary>
        /// Gets or sets the i3d from the <see cref="Personal"/> which creates the <see cref="ChecklistTemplate"/>.
        /// </summary>
        [DataMember]
        public int? CreatedByPersonalI3D { get; set; }

        /// <summary>
        /// The Executor type, defines to which pattern the ObjectI3D Points
        /// </summary>
        [DataMember]
        public ChecklistExecutor Executor { get; set; }

        /// <summary>
        /// Optional Id, to the type dependent pattern. (Example: 12 --> Personal.I3D)
        /// </summary>
        [DataMember]
        public int? ExecutorObjectI3D { get; set; }

        /// <summary>
        /// Gets or sets the corresponding <see cref="ChecklistDetailTemplate"/>s
        /// </summary>
        [DataMember]
        public IList<ChecklistDetailTemplateDTO> DetailTemplates { get; set; }

        /// <summary>
        /// Status to determine if the recurrence is active or not
        /// </summary>
        [DataMember]
        public int Status { get; set; }
    }

}
