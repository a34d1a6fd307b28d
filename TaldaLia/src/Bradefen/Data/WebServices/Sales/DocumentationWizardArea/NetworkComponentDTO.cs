/*
 * Groups the wizard's network components into one list for each kind: switches, routers,
 * firewalls, access points and printers.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Bradefen.Data.WebServices.Sales.DocumentationWizardArea.Data;

namespace Bradefen.Data.WebServices.Sales.DocumentationWizardArea
{
    [DataContract]
    public class NetworkComponentDTO : BaseDTO
    {
        /// <summary>
        /// Each list is typed by a concrete subclass, not by the abstract base, so every element in
        /// a list deserializes as that one kind.
        /// </summary>
        [DataMember]
        public IList<NetworkComponentDataSwitchDTO> Switche { get; set; }

        [DataMember]
        public IList<NetworkComponentDataRouterDTO> Router { get; set; }

        [DataMember]
        public IList<NetworkComponentDataFirewallDTO> Firewall { get; set; }

        [DataMember]
        public IList<NetworkComponentDataAccessPointDTO> AccessPoint { get; set; }

        [DataMember]
        public virtual IList<NetworkComponentDataPrinterDTO> Printer { get; set; }

    }

}
