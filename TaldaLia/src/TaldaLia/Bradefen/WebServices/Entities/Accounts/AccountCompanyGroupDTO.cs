/*
 * Account company group carrying only a name on top of BaseDTO.
 */
namespace TaldaLia.Bradefen.WebServices.Entities.Accounts;

public class AccountCompanyGroupDTO : BaseDTO
{
	#region Properties

	public string Name { get; set; }

	#endregion
}
