/*
 * Adds a gateway, a network name and a module list to the network-component base for a switch
 * entry.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Sales.DocumentationWizardArea.Data
{
	[DataContract]
	public class NetworkComponentDataSwitchDTO : NetworkComponentDataDTO
	{
		[DataMember]
		public string Gateway{get;set;}

		[DataMember]
		public string NetworkName{get;set;}

		[DataMember]
		public IList<NetworkComponentDataModuleDTO> Modules{get;set;}

	}

}
