/*
 * Pairs a host name with a virtual machine name as a light summary. AssetManagementVmWareCheckDTO
 * embeds it as VmHostOverview.
 */
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementVmHostOverviewDTO : BaseDTO
    {
        [DataMember]
        public string HostName { get; set; }
        [DataMember]
		public string VMName { get; set; }
    }
}
