/*
 * Contract for checking a user's username and password within a DAO session, with the application
 * and machine names passed along.
 */
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Logins.TwoFactor;

public interface ITwoFactorValidator
{
	Task ValidateCredentials(DAOSession session, string username, string password, TwoFactorUser user, string applicationName, string machineName);
}
