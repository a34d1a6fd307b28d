/*
 * Adds a gateway, a network-card count and ports text to the network-component base for a firewall
 * entry.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Sales.DocumentationWizardArea.Data
{
	[DataContract]
	public class NetworkComponentDataFirewallDTO : NetworkComponentDataDTO
	{
		[DataMember]
		public string Gateway{get;set;}

		/// <summary>
		/// An unset count is 0.
		/// </summary>
		[DataMember]
		public int CountOfNetworkCards{get;set;}

		[DataMember]
		public virtual string Ports{get;set;}

	}

}
