/*
 * Data contract twin of AccountAddressContactNotificationAddresses. Its properties match by name
 * and type, so copying between the two is a one-to-one assignment.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Accounts;

[DataContract]
public class AccountAddressContactNotificationAddressesDTO
{
	[DataMember]
	public int I3D { get; set; }

	[DataMember]
	public string FirstName { get; set; }

	[DataMember]
	public string LastName { get; set; }

	[DataMember]
	public string Mail { get; set; }

	[DataMember]
	public string Filiale { get; set; }
}
