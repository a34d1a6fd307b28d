/*
 * Contract for checking whether a hotline master key is available for given password manager
 * settings, storing an encoded key on behalf of a logged-in user, and reading the key back.
 */
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Interfaces.BL;
using TaldaLia.Bradefen.WebServices.Entities.PasswordManager;

namespace Bradefen.BusinessLogic.Administration.BradefenConfigDb;
public interface IMasterPasswordStorage
{
	Task<Result<bool>> IsHotlineMasterKeyAvailable(PasswordManagerSettingsDTO settings);

	Task<Result> SetHotlineMasterKey(LoggedInUser loggedInUser, string encodedKey, PasswordManagerSettingsDTO settings);

	Task<Result<string>> GetHotlineMasterKey(PasswordManagerSettingsDTO settings);
}
