/*
 * Data contract pairing one account, by AccountI3D, with the list of AccountVPNAccessDTO entries
 * to save for it; its attributes are written with their full System.Runtime.Serialization names.
 */
#nullable enable
using System.Collections.Generic;
using TaldaLia.Bradefen.WebServices.Entities.PasswordManager;

namespace TaldaLia.Bradefen.WebServices.RestRequests.PasswordManager
{
	[System.Runtime.Serialization.DataContractAttribute(Name = nameof(SaveAccountVPNAccessesRequest))]
	public class SaveAccountVPNAccessesRequest
	{
		[System.Runtime.Serialization.DataMember]
		public int AccountI3D { get; set; }

		[System.Runtime.Serialization.DataMember]
		public IList<AccountVPNAccessDTO> AccountVPNAccesses { get; set; }
	}
}
