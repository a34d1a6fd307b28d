/*
 * Serializable data contract filter made of two integer id lists, for contacts and relationship
 * kinds, plus a flag for leaving default relationship kinds out.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Mail.Templates
{
    [DataContract]
    public class ContactToMailTemplateRelationshipKindFilter
    {
        [DataMember]
        public List<int> AccountAddressContactI3Ds { get; set; }

        [DataMember]
        public List<int> MailTemplateRelationshipKindI3Ds { get; set; }

        [DataMember]
        public bool DoNotIncludeDefaultRelationshipKinds { get; set; }
    }
}
