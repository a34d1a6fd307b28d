/*
 * Abstract base for action option payloads; every derived option type inherits the serialized
 * Description.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.SelfCare
{
    [DataContract()]
    public abstract class SelfCareActionOptionsDTO
    {
        [DataMember()]
        public string Description { get; set; }
    }
}
