/*
 * Action options that likewise add an optional mail template I3D to the inherited Description.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.SelfCare
{
    [DataContract()]
    public class SelfCareShowMailOptionsDTO : SelfCareActionOptionsDTO
    {
        [DataMember()]
        public int? MailTemplateI3D { get; set; }
    }
}
