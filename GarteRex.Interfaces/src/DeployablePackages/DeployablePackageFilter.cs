/*
 * Serializable filter for deployable packages, holding a list of integer identifiers, a search
 * text and a nullable NewerThan time.
 */
namespace GarteRex.Interfaces.DeployablePackages
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [DataContract]
    public class DeployablePackageFilter
    {
        [DataMember]
        public List<int> I3Ds { get; set; }

        [DataMember]
        public string SearchText { get; set; }

        [DataMember]
        public DateTime? NewerThan { get; set; }
    }
}
