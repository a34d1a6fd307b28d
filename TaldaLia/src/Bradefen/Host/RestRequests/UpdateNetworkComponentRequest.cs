/*
 * Carries one network component id together with its switch, router, firewall, access point and
 * printer entries as a single data contract request body.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel.Web;
using Bradefen.Data.WebServices.Sales.DocumentationWizardArea.Data;
using Bradefen.Interfaces.Administration.Settings;

namespace Bradefen.Host.RestRequests
{
    /// <summary>
    /// Only DataMember members are serialized, so the property names below, including Switche, are
    /// the wire names.
    /// </summary>
    [DataContract]
    public class UpdateNetworkComponentRequest {

        [DataMember]
        public int ComponentI3D { get; set; }
        /// <summary>
        /// Each list is a separate member, so a list the client leaves out arrives null rather than
        /// empty, and the other lists are still read.
        /// </summary>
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
