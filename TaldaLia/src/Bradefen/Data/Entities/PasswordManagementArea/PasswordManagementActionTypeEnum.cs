/*
 * Password action kinds, None at 0 as default, then Create through Delete 1 to 4.
 */
namespace Bradefen.Data.Entities.PasswordManagementArea
{
	public enum PasswordManagementActionTypeEnum
	{
		None = 0,
		Create = 1,
		Read = 2,
		Change = 3,
		Delete = 4
	}
}
