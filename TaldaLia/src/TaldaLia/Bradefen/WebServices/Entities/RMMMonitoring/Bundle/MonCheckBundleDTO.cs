/*
 * A named check bundle with a free-text description, carried as a data contract on top of BaseDTO.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.Bundle
{
    [DataContract]
    public class MonCheckBundleDTO : BaseDTO
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Description { get; set; }
    }
}
