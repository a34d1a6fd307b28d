/*
 * Data contract filter with a required customer id and a nullable customer site id, which may be
 * omitted.
 */
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Monitoring.AssetManagement.Filters
{
    [DataContract]
    public class AssetManagementAdFilter
    {

        [DataMember]
        public int CustomerI3D
        {
            get;set;
        }

        [DataMember]
        public int? CustomerSiteI3D
        {
            get;set;
        }
    }
}
