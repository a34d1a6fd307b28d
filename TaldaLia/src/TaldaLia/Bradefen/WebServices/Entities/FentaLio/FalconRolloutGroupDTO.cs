/*
 * Carries only a group name beyond what BaseDTO provides.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.FentaLio
{
    [DataContract]
    public class FalconRolloutGroupDTO : BaseDTO
    {
        [DataMember]
        public string Name { get; set; }
    }
}
