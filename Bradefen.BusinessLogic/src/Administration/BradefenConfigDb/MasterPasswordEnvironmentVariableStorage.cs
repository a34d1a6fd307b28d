/*
 * Supplies the master key from a process environment variable that is read again on every call,
 * treating an unset or whitespace-only value as absent, and refuses any attempt to change the key.
 */
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Interfaces.BL;
using TaldaLia.Bradefen.WebServices.Entities.PasswordManager;
using System;
using System.Threading.Tasks;

namespace Bradefen.BusinessLogic.Administration.BradefenConfigDb
{
    public class MasterPasswordEnvironmentVariableStorage : IMasterPasswordStorage
    {
        private const string EnvironmentVariableName = "ZENVIRIX_MASTER_PASSWORD";

        public MasterPasswordEnvironmentVariableStorage(DAO.DAOSession session)
        {
        }

        public Task<Result<bool>> IsHotlineMasterKeyAvailable(PasswordManagerSettingsDTO settings)
        {
            var value = Environment.GetEnvironmentVariable(EnvironmentVariableName);

            return Task.FromResult(Result<bool>.AsSuccess(
                !string.IsNullOrWhiteSpace(value)));
        }

        /// <summary>
        /// Always returns an error without touching the environment, so the variable can only be
        /// changed outside this process.
        /// </summary>
        public Task<Result> SetHotlineMasterKey(
            LoggedInUser loggedInUser,
            string encodedKey,
            PasswordManagerSettingsDTO settings)
        {
            return Task.FromResult(Result.AsError(
                "Master password cannot be changed when using environment variable storage."));
        }

        public Task<Result<string>> GetHotlineMasterKey(PasswordManagerSettingsDTO settings)
        {
            var value = Environment.GetEnvironmentVariable(EnvironmentVariableName);

            // Uses the same check as IsHotlineMasterKeyAvailable, so a true result there matches a
            // success here unless the variable changes between the calls.
            if (string.IsNullOrWhiteSpace(value))
            {
                return Task.FromResult(Result<string>.AsError(
                    "Environment variable 'ZENVIRIX_MASTER_PASSWORD' is not set or is empty."));
            }

            // The value is returned untrimmed.
            return Task.FromResult(Result<string>.AsSuccess(value));
        }
    }
}
