/*
 * Plain notification recipient record with the same members as its DTO counterpart, but without
 * data contract attributes.
 */
namespace TaldaLia.Bradefen.WebServices.Entities.Accounts;

public class AccountAddressContactNotificationAddresses
{
	public int I3D { get; set; }
	public string FirstName { get; set; }
	public string LastName { get; set; }
	public string Mail { get; set; }
	public string Filiale { get; set; }
}
