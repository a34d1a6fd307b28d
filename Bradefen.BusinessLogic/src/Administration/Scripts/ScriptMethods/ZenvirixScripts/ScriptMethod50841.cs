/*
 * Re-encrypts stored secret parameters in three tables with the master key read from the
 * configuration database. ExecuteScript loads the key once and widens
 * MonScriptParameters.DefaultValue. It then handles each table in turn: it reads every candidate
 * row into a list, then runs one parameterized UPDATE for each row whose value changed. A value
 * counts as already migrated when DecryptText with the key returns a non-empty string; otherwise
 * its stored text is encrypted as it stands. The two JSON helpers apply that same test to each
 * element of a "Parameters" array and return new JSON only when something changed.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlClient;
using System.Threading.Tasks;
using Bradefen.Common.TextCoding;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using Newtonsoft.Json.Linq;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts
{
    /// <summary>
    /// Re-encrypts secret MonScriptParameters values and secret parameters in MonChecks.CheckInput / MonJobs.CommandValue
    /// with the HotlineMasterKey from the configuration database.
    /// Only values that cannot already be decrypted with that key are re-encrypted (already migrated rows are skipped).
    /// </summary>
    internal class ScriptMethod50841 : BaseScriptMethod
    {
        /// <summary>
        /// ValueType that marks a secret; the helpers compare against this constant, but the
        /// MonScriptParameters query has 3 written inline, so the two must be kept in step.
        /// </summary>
        private const int PasswordValueType = 3;

        public override System.Version ApplicationVersion => new(11, 0, 2505);

        public override async Task<Result> ExecuteScript(DAOSession session)
        {
            // One instance serves all three tables and is passed into both JSON helpers.
            AESCryptoLogic cryptoLogic = new();

            // HotlineMasterKey from the configuration database
            var configDbBL = new Administration.BradefenConfigDb.BradefenConfigurationDbBL(session);
            var masterKeyResult = await configDbBL.GetHotlineMasterKey();
            // If the key cannot be read, the script reports success without touching any table.
            if (masterKeyResult.Status == ResultStatus.Error)
            {
                return Result.AsSuccess();
            }

            var masterKey = masterKeyResult.Data;
            // A blank key ends the script the same way, with success and no changes.
            if (string.IsNullOrWhiteSpace(masterKey))
            {
                return Result.AsSuccess();
            }

            // The column is widened before any value is rewritten, so encrypted text that is
            // longer than the old value still fits; if this fails, the error is returned before
            // any row changes.
            var modifyMonScriptParametersResult = await ScriptHelpers.AlterColumnTypeIndexSafe(session, "MonScriptParameters", "DefaultValue", "nvarchar(max) NULL");
            if (modifyMonScriptParametersResult.Status == ResultStatus.Error)
            {
                return modifyMonScriptParametersResult;
            }

            // --- 1. Re-encrypt MonScriptParameters.DefaultValue ---
            try
            {
                // All rows are read into this list first, so no update runs while the reader is
                // still open on the same session.
                var parameters = new List<(int I3D, string DefaultValue)>();
                await session.Advanced.RawSqlAccess.GetRawSqlResultReader(
                    "SELECT I3D, DefaultValue FROM dbo.MonScriptParameters WHERE ValueType = 3 AND DefaultValue IS NOT NULL AND DefaultValue != ''",
                    async reader =>
                    {
                        while (await reader.ReadAsync())
                        {
                            var i3d = reader.GetInt32(0);
                            var defaultValue = reader.GetString(1);
                            // The SQL filter removes empty strings; this check also skips values
                            // that IsNullOrWhiteSpace rejects, such as ones made only of tabs or
                            // line breaks.
                            if (!string.IsNullOrWhiteSpace(defaultValue))
                            {
                                parameters.Add((i3d, defaultValue));
                            }
                        }
                    });

                foreach (var param in parameters)
                {
                    // Example: a value that decrypts to "abc" is left as it is; a value for which
                    // DecryptText returns null or "" is encrypted from its current text.
                    var decryptResult = cryptoLogic.DecryptText(param.DefaultValue, masterKey);
                    if (string.IsNullOrEmpty(decryptResult))
                    {
                        // Decryption failed → re-encrypt
                        var encryptedValue = cryptoLogic.EncryptText(param.DefaultValue, masterKey);
                        // The lambda captures this local copy of the loop variable.
                        var paramItem = param;
                        var updateResult = await session.Advanced.RawSqlAccess.ExecuteNonQuery(
                            "UPDATE dbo.MonScriptParameters SET DefaultValue = @DefaultValue WHERE I3D = @I3D",
                            cmd =>
                            {
                                cmd.Parameters.Add(new SqlParameter("@DefaultValue", encryptedValue));
                                cmd.Parameters.Add(new SqlParameter("@I3D", paramItem.I3D));
                            });
                        if (updateResult.Status == ResultStatus.Error)
                        {
                            // The first failed update stops the loop and the script, and the
                            // message names the row's I3D; later rows and steps 2 and 3 do not
                            // run.
                            return Result.AsError($"Error updating MonScriptParameter I3D={param.I3D}: {updateResult.Message}");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception from reading, crypto or updating becomes an error result here, and
                // the MonChecks and MonJobs steps are skipped.
                return Result.AsError("Error encrypting MonScriptParameter passwords: " + ex.Message);
            }

            // --- 2. Re-encrypt MonChecks.CheckInput JSON (CheckType=14) ---
            // --- 3. Re-encrypt MonJobs.CommandValue JSON (JobType=0) ---
            try
            {
                // 2) MonChecks.CheckInput
                var monChecks = new List<(int I3D, string CheckInput)>();
                // Only CheckType 14 rows are read; unlike step 1 there is no whitespace filter,
                // because text that is not JSON makes the helper return false.
                await session.Advanced.RawSqlAccess.GetRawSqlResultReader(
                    "SELECT I3D, CheckInput FROM dbo.MonChecks WHERE CheckType = 14 AND CheckInput IS NOT NULL AND CheckInput != ''",
                    async reader =>
                    {
                        while (await reader.ReadAsync())
                        {
                            var i3d = reader.GetInt32(0);
                            var checkInput = reader.GetString(1);
                            monChecks.Add((i3d, checkInput));
                        }
                    });

                foreach (var monCheck in monChecks)
                {
                    // A false result (JSON that cannot be parsed, or any other exception) skips
                    // the row silently; true with null JSON means nothing needed re-encrypting.
                    if (TryProcessCheckInputJson(monCheck.CheckInput, cryptoLogic, masterKey, out var updatedJson))
                    {
                        if (updatedJson != null)
                        {
                            var monCheckItem = monCheck;
                            var updateResult = await session.Advanced.RawSqlAccess.ExecuteNonQuery(
                                "UPDATE dbo.MonChecks SET CheckInput = @CheckInput WHERE I3D = @I3D",
                                cmd =>
                                {
                                    cmd.Parameters.Add(new SqlParameter("@CheckInput", updatedJson));
                                    cmd.Parameters.Add(new SqlParameter("@I3D", monCheckItem.I3D));
                                });
                            if (updateResult.Status == ResultStatus.Error)
                            {
                                return Result.AsError($"Error updating MonCheck I3D={monCheck.I3D}: {updateResult.Message}");
                            }
                        }
                    }
                }

                // 3) MonJobs.CommandValue
                var monJobs = new List<(int I3D, string CommandValue)>();
                await session.Advanced.RawSqlAccess.GetRawSqlResultReader(
                    "SELECT I3D, CommandValue FROM dbo.MonJobs WHERE JobType = 0 AND CommandValue IS NOT NULL AND CommandValue != ''",
                    async reader =>
                    {
                        while (await reader.ReadAsync())
                        {
                            var i3d = reader.GetInt32(0);
                            var commandValue = reader.GetString(1);
                            monJobs.Add((i3d, commandValue));
                        }
                    });

                // Same pattern as MonChecks, for JobType 0 rows, with TryProcessJobInputJson doing
                // the per-parameter work.
                foreach (var monJob in monJobs)
                {
                    if (TryProcessJobInputJson(monJob.CommandValue, cryptoLogic, masterKey, out var updatedJson))
                    {
                        if (updatedJson != null)
                        {
                            var monJobItem = monJob;
                            var updateResult = await session.Advanced.RawSqlAccess.ExecuteNonQuery(
                                "UPDATE dbo.MonJobs SET CommandValue = @CommandValue WHERE I3D = @I3D",
                                cmd =>
                                {
                                    cmd.Parameters.Add(new SqlParameter("@CommandValue", updatedJson));
                                    cmd.Parameters.Add(new SqlParameter("@I3D", monJobItem.I3D));
                                });
                            if (updateResult.Status == ResultStatus.Error)
                            {
                                return Result.AsError($"Error updating MonJob I3D={monJob.I3D}: {updateResult.Message}");
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Step 2 and step 3 share this handler, so an exception in either one ends the
                // script with this combined message.
                return Result.AsError("Error encrypting MonCheck/MonJob password parameters: " + ex.Message);
            }

            // Success is reached only after all three steps finish without an error result or an
            // exception.
            return Result.AsSuccess();
        }

        /// <summary>
        /// Parses the CheckInput JSON and re-encrypts secret values (ValueType=3) that cannot be decrypted with the master key.
        /// </summary>
        private bool TryProcessCheckInputJson(string checkInputJson, AESCryptoLogic cryptoLogic, string masterKey, out string updatedJson)
        {
            // Set first so that every return path, including the catch, leaves null unless a value
            // was actually re-encrypted.
            updatedJson = null;
            try
            {
                // JObject.Parse throws on input that is not a JSON object; the catch turns that
                // into false.
                var json = JObject.Parse(checkInputJson);
                // A missing "Parameters" key, or one that is not an array, returns true with null,
                // meaning there is nothing to update.
                var parameters = json["Parameters"] as JArray;
                if (parameters == null || parameters.Count == 0)
                {
                    return true;
                }

                var modified = false;
                foreach (var param in parameters)
                {
                    // Value<int>() can throw on a value that is not numeric; the catch then
                    // rejects the whole row, so nothing is written for it even if earlier
                    // parameters were changed.
                    var valueType = param["ValueType"]?.Value<int>();
                    var value = param["Value"]?.Value<string>();

                    // A parameter without ValueType gives null here, which never equals 3, so it
                    // is left as it is.
                    if (valueType == PasswordValueType && !string.IsNullOrEmpty(value))
                    {
                        // Try decrypting with AES — if it fails, it's still old format
                        var decrypted = cryptoLogic.DecryptText(value, masterKey);
                        if (string.IsNullOrEmpty(decrypted))
                        {
                            // Replaces the token inside the parsed tree; other parameters and
                            // properties are carried over into the serialized output.
                            param["Value"] = cryptoLogic.EncryptText(value, masterKey);
                            modified = true;
                        }
                    }
                }

                if (modified)
                {
                    // JToken.ToString() writes indented JSON, so a row that is updated is also
                    // stored reformatted.
                    updatedJson = json.ToString();
                }

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Parses the job's CommandValue JSON and re-encrypts secret values (ValueType=3) that cannot be decrypted with the master key.
        /// </summary>
        private bool TryProcessJobInputJson(string jobInputJson, AESCryptoLogic cryptoLogic, string masterKey, out string updatedJson)
        {
            // Same logic as TryProcessCheckInputJson; any change to the rule for finding secrets
            // should be made in both helpers.
            updatedJson = null;
            try
            {
                var json = JObject.Parse(jobInputJson);
                var parameters = json["Parameters"] as JArray;
                if (parameters == null || parameters.Count == 0)
                {
                    return true;
                }

                var modified = false;
                foreach (var param in parameters)
                {
                    var valueType = param["ValueType"]?.Value<int>();
                    var value = param["Value"]?.Value<string>();

                    if (valueType == PasswordValueType && !string.IsNullOrEmpty(value))
                    {
                        var decrypted = cryptoLogic.DecryptText(value, masterKey);
                        if (string.IsNullOrEmpty(decrypted))
                        {
                            param["Value"] = cryptoLogic.EncryptText(value, masterKey);
                            modified = true;
                        }
                    }
                }

                if (modified)
                {
                    updatedJson = json.ToString();
                }

                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
