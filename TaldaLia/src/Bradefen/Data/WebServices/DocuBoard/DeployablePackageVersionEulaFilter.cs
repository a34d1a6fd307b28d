using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.DocuBoard
{
    /// <summary>
    /// Selects licence texts by key and portal; an unset member does not restrict.
    /// </summary>
    [DataContract]
    public class DeployablePackageVersionEulaFilter
    {
        [DataMember]
        public List<int> I3Ds { get; set; }

        [DataMember]
        public int? PortalI3D { get; set; }
    }
}
