/*
 * Text block settings over a data contract: the salutation insertion mode as an enum from the
 * shared interfaces, plus a contract billing flag.
 */
using System.Runtime.Serialization;

using Bradefen.Interfaces.Administration.TextBlock;

namespace TaldaLia.Bradefen.WebServices.Entities.Administration.TextBlock
{
    [DataContract]
    public class TextBlockSettings
    {
        [DataMember]
        public InsertSalutationEnum InsertSalutationEnum { get; set; }

        [DataMember]
        public bool InsertSalutationByContractBilling { get; set; }
    }
}
