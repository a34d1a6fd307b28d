/*
 * Adds a module list and a managed-network list to the network-component base for a router entry.
 * Both lists are null unless set.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Sales.DocumentationWizardArea.Data
{
	[DataContract]
	public class NetworkComponentDataRouterDTO : NetworkComponentDataDTO
	{
		[DataMember]
		public IList<NetworkComponentDataModuleDTO> Modules{get;set;}

		[DataMember]
		public IList<NetworkComponentDataManagedNetworkDTO> ManagedNetworks{get;set;}

	}

}
