/*
 * Data contract pairing a checklist item reference with the text of its internal note; unlike the
 * item DTO, it does not derive from BaseDTO.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.BradefenChecklist
{
    [DataContract]
    public class BradefenChecklistInternalNote
    {
        [DataMember]
        public int BradefenChecklistItemI3D { get; set; }

        [DataMember]
        public string InternalNote { get; set; }
    }
}
