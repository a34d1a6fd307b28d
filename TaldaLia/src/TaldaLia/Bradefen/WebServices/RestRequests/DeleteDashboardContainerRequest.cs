/*
 * Lists the I3Ds of the dashboard containers to delete, typed as IList<int>.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    [DataContract]
    public class DeleteDashboardContainerRequest
    {
        [DataMember]
        public IList<int> DashboardContainerI3Ds { get; set; }
    }
}
