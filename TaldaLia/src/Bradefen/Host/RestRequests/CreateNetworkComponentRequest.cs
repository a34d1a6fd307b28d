/*
 * Request body for the wizard given by WizardI3D, carrying one list for each network component
 * kind: Switche, Routers, Firewalls, AccessPoints and Printers. It is marked as a data contract,
 * so serializers that honour contracts carry only the [DataMember] members.
 */
using System.Runtime.Serialization;
using Bradefen.Data.WebServices.Sales.DocumentationWizardArea.Data;
using System.Collections.Generic;

namespace Bradefen.Host.RestRequests
{
    [DataContract]
    public class CreateNetworkComponentRequest
    {
        [DataMember]
        public int WizardI3D { get; set; }
        [DataMember]
        public IList<NetworkComponentDataSwitchDTO> Switche { get; set; }
        [DataMember]
        public IList<NetworkComponentDataRouterDTO> Routers { get; set; }
        [DataMember]
        public IList<NetworkComponentDataFirewallDTO> Firewalls { get; set; }
        [DataMember]
        public IList<NetworkComponentDataAccessPointDTO> AccessPoints { get; set; }
        [DataMember]
        public IList<NetworkComponentDataPrinterDTO> Printers { get; set; }
    }
}
