/*
 * Links one check to one bundle by their I3D numbers, and this type holds no rule against
 * duplicate links.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.Bundle
{
    [DataContract]
    public class MonCheckBundleToCheckAssignmentDTO : BaseDTO
    {
        [DataMember]
        public int CheckI3D { get; set; }

        [DataMember]
        public int BundleI3D { get; set; }  
    }
}
