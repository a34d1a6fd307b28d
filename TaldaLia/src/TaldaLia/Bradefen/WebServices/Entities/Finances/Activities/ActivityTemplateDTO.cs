/*
 * Describes an activity template by name and description, with State and Kind kept as plain ints
 * rather than enums.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Finances.Activities
{
    [DataContract]
    public class ActivityTemplateDTO : BaseDTO
    {
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string Description { get; set; }
        [DataMember]
        public int State { get; set; }
        [DataMember]
        public int Kind { get; set; }
    }
}
