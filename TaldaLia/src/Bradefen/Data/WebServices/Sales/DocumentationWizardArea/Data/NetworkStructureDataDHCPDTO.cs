/*
 * Adds a list of excluded IP ranges to the network-structure base for a DHCP entry.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Sales.DocumentationWizardArea.Data
{
	[DataContract]
	public class NetworkStructureDataDHCPDTO : NetworkStructureDataDTO
	{
		[DataMember]
		public IList<NetworkStructureDataExcludedIPDTO> ExcludedIPs { get; set; }

	}

}
