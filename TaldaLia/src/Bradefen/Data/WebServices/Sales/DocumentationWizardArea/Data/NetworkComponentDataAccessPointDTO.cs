/*
 * Adds access-point fields to the shared network-component base: gateway, encoding, channel, a
 * managed flag, a list of SSIDs and a password.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Sales.DocumentationWizardArea.Data
{
	[DataContract]
	public class NetworkComponentDataAccessPointDTO : NetworkComponentDataDTO
	{
		[DataMember]
		public string Gateway{get;set;}

		[DataMember]
		public string Encoding{get;set;}

		[DataMember]
		public string Channel{get;set;}

		[DataMember]
		public bool Managed{get;set;}

		/// <summary>
		/// Null unless set. Each entry holds one SSID name.
		/// </summary>
		[DataMember]
		public IList<NetworkComponentDataSSIDDTO> SSIDs{get;set;}

		[DataMember]
		public string Password{get;set;}

	}

}
