/*
 * Encrypts and decrypts password values with AES under a master key read once from the
 * configuration database and then cached for the life of the instance. The four JSON methods share
 * one flow: strip up to three layers of JSON string wrapping, deserialize into a script-job or
 * check-input model, pick the parameters whose value type is Password, pass each non-empty value
 * through EncryptPassword or DecryptPassword, and serialize the model again. Malformed JSON is
 * logged as a warning and the unwrapped text is returned unchanged. The first key lookup throws
 * when no usable key is configured.
 */
using System.Linq;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.BradefenConfigDb;
using Bradefen.BusinessLogic.WebServices.RMMMonitoring.Jobs;
using Bradefen.BusinessLogic.WebServices.RMMMonitoring.JsonModels;
using Bradefen.Common.TextCoding;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.DocuBoard.MonScripts;
using Newtonsoft.Json;
using NLog;

namespace Bradefen.BusinessLogic.Security
{
    /// <summary>
    /// Central service for password encryption and decryption using AES encryption with the HotlineMasterKey.
    /// </summary>
    public class PasswordEncryptionService
    {
        /// <summary>
        /// Static, so one logger is shared by every instance of the service.
        /// </summary>
        private static readonly NLog.ILogger _logger = LogManager.GetCurrentClassLogger();

        private readonly BradefenConfigurationDbBL _bradefenConfigurationDbBL;
        private readonly AESCryptoLogic _cryptoLogic;
        /// <summary>
        /// Null until GetMasterKey first succeeds, then reused by this instance, so a key changed
        /// in the database later is not seen by an existing service.
        /// </summary>
        private string? _cachedMasterKey;

        public PasswordEncryptionService(DAOSession session)
        {
            // Master-key lookups run through this object, bound to the session given here.
            _bradefenConfigurationDbBL = new BradefenConfigurationDbBL(session);
            _cryptoLogic = new AESCryptoLogic();
        }

        /// <summary>
        /// Encrypts a plaintext password using the HotlineMasterKey.
        /// </summary>
        public async Task<string?> EncryptPassword(string? password)
        {
            // Null and empty input come back as they are, before any key lookup, so empty
            // passwords work even with no master key configured.
            if (string.IsNullOrEmpty(password))
                return password;

            // Can throw ResultException when no master key is configured.
            var masterKey = await GetMasterKey();
            return _cryptoLogic.EncryptText(password, masterKey);
        }

        /// <summary>
        /// Decrypts an AES-encrypted password using the HotlineMasterKey.
        /// </summary>
        public async Task<string?> DecryptPassword(string? password)
        {
            if (string.IsNullOrEmpty(password))
                return password;

            var masterKey = await GetMasterKey();
            // Decryption needs the same master key that was used to encrypt.
            return _cryptoLogic.DecryptText(password, masterKey);
        }

        /// <summary>
        /// Encrypts all password-type parameter values in a MonJobCommandValue JSON string.
        /// Non-password parameters are left untouched.
        /// </summary>
        public async Task<string?> EncryptMonJobCommandValuePasswordParams(string? commandValueJson)
        {
            if (string.IsNullOrEmpty(commandValueJson))
                return commandValueJson;

            // Unwrap double-encoded JSON
            commandValueJson = UnwrapIfDoubleEncoded(commandValueJson!);

            MonScriptJobInput? input;
            try
            {
                // Input that is valid JSON but has no matching members yields a model with a null
                // Parameters list, which the check below handles.
                input = JsonConvert.DeserializeObject<MonScriptJobInput>(commandValueJson);

                // The null-conditional chain yields null when either the model or its Parameters
                // list is null.
                var passwordParams = input?.Parameters?
                    .Where(p => p.ValueType == MonScriptParameterValueType.Password)
                    .ToList();

                // Even without password parameters the model is serialized again, so the caller
                // gets normalized JSON; wrapped input such as a quoted JSON string comes back
                // unwrapped, and a literal null stays "null".
                if (passwordParams == null || !passwordParams.Any())
                    return JsonConvert.SerializeObject(input);

                // Empty values are skipped and stay empty. Each parameter is changed in place in
                // the deserialized model, so the serialization below carries the new values.
                foreach (var param in passwordParams.Where(p => !string.IsNullOrEmpty(p.Value)))
                {
                    // Awaited one at a time; only the first call reads the key from the database,
                    // the rest use the cache.
                    param.Value = await EncryptPassword(param.Value);
                }

                // Nothing marks values as already encrypted, so running this on JSON it already
                // processed encrypts the password values again.
                return JsonConvert.SerializeObject(input);
            }
            catch (JsonException ex)
            {
                _logger.Warn(ex, "Failed to deserialize encrypted JSON in " + 
                    nameof(EncryptMonJobCommandValuePasswordParams));
                // The text returned here is the unwrapped text, not the argument as passed in.
                return commandValueJson;
            }
        }

        /// <summary>
        /// Decrypts all password-type parameter values in a MonJobCommandValue JSON string.
        /// </summary>
        public async Task<string?> DecryptMonJobCommandValue(string? commandValueJson)
        {
            if (string.IsNullOrEmpty(commandValueJson))
                return commandValueJson;

            // Unwrap double-encoded JSON
            commandValueJson = UnwrapIfDoubleEncoded(commandValueJson!);

            MonScriptJobInput? input;
            try
            {
                // Same flow as the encrypt method above, but each password value is decrypted
                // instead.
                input = JsonConvert.DeserializeObject<MonScriptJobInput>(commandValueJson);

                var passwordParams = input?.Parameters?
                    .Where(p => p.ValueType == MonScriptParameterValueType.Password)
                    .ToList();

                if (passwordParams == null || !passwordParams.Any())
                    return JsonConvert.SerializeObject(input);

                foreach (var param in passwordParams.Where(p => !string.IsNullOrEmpty(p.Value)))
                {
                    param.Value = await DecryptPassword(param.Value);
                }

                return JsonConvert.SerializeObject(input);
            }
            catch (JsonException ex)
            {
                _logger.Warn(ex, "Failed to deserialize encrypted JSON in " + 
                    nameof(DecryptMonJobCommandValue));
                // As with encryption, this returns the unwrapped text rather than the original
                // argument.
                return commandValueJson;
            }
        }

        /// <summary>
        /// Encrypts all password-type parameter values in a MonCheckInputParameters/CheckInput JSON string.
        /// </summary>
        public async Task<string?> EncryptMonCheckInputPasswordParams(string? checkInputJson)
        {
            if (string.IsNullOrEmpty(checkInputJson))
                return checkInputJson;

            // Unwrap double-encoded JSON
            checkInputJson = UnwrapIfDoubleEncoded(checkInputJson!);

            PowershellCheckInputJson? input;
            try
            {
                // Uses the check-input model and its own Password enum value instead of the
                // script-job types.
                input = JsonConvert.DeserializeObject<PowershellCheckInputJson>(checkInputJson);

                var passwordParams = input?.Parameters?
                    .Where(p => p.ValueType == PowershellCheckInputValueTypeJson.Password)
                    .ToList();

                if (passwordParams == null || !passwordParams.Any())
                    return JsonConvert.SerializeObject(input);

                foreach (var param in passwordParams.Where(p => !string.IsNullOrEmpty(p.Value)))
                {
                    // Each non-empty password value of the check input is replaced by its
                    // encrypted form in the model.
                    param.Value = await EncryptPassword(param.Value);
                }

                return JsonConvert.SerializeObject(input);
            }
            catch (JsonException ex)
            {
                _logger.Warn(ex, "Failed to deserialize encrypted JSON in " + 
                    nameof(EncryptMonCheckInputPasswordParams));
                return checkInputJson;
            }
        }

        /// <summary>
        /// Decrypts all password-type parameter values in a MonCheckInputParameters/CheckInput JSON string.
        /// </summary>
        public async Task<string?> DecryptMonCheckInputPasswordParams(string? checkInputJson)
        {
            if (string.IsNullOrEmpty(checkInputJson))
                return checkInputJson;

            // Unwrap double-encoded JSON
            checkInputJson = UnwrapIfDoubleEncoded(checkInputJson!);

            PowershellCheckInputJson? input;
            try
            {
                input = JsonConvert.DeserializeObject<PowershellCheckInputJson>(checkInputJson);

                var passwordParams = input?.Parameters?
                    .Where(p => p.ValueType == PowershellCheckInputValueTypeJson.Password)
                    .ToList();

                if (passwordParams == null || !passwordParams.Any())
                    return JsonConvert.SerializeObject(input);

                foreach (var param in passwordParams.Where(p => !string.IsNullOrEmpty(p.Value)))
                {
                    // Each non-empty password value of the check input is replaced by its
                    // decrypted form in the model.
                    param.Value = await DecryptPassword(param.Value);
                }

                return JsonConvert.SerializeObject(input);
            }
            catch (JsonException ex)
            {
                _logger.Warn(ex, "Failed to deserialize encrypted JSON in " + 
                    nameof(DecryptMonCheckInputPasswordParams));
                return checkInputJson;
            }
        }

        /// <summary>
        /// Unwraps double-encoded JSON strings (where JSON is wrapped in quotes like "\"{\\\"key\\\":\\\"value\\\"}\""),
        /// at most three levels deep.
        /// </summary>
        private static string UnwrapIfDoubleEncoded(string json)
        {
            // Check if the string starts with a quote (double-encoded JSON)
            for (var level = 0; level < 3; level++)
            {
                // Leading whitespace is skipped to find the first significant character.
                var trimmed = 0;
                while (trimmed < json.Length && char.IsWhiteSpace(json[trimmed]))
                    trimmed++;

                // Stops on empty or all-whitespace text, or when the first significant character
                // is not a quote, so a plain JSON object passes through at level zero.
                if (trimmed >= json.Length || json[trimmed] != '"')
                    break;

                try
                {
                    // Try to deserialize as a string to unwrap the double encoding
                    var unwrapped = JsonConvert.DeserializeObject<string>(json);
                    // For example, the four-character text "{}" with its quotes decodes to {}, and
                    // the next pass sees '{' and stops.
                    if (unwrapped == null)
                        break;

                    // The loop allows at most three passes, so text wrapped four times still comes
                    // back wrapped once.
                    json = unwrapped;
                }
                catch (JsonException)
                {
                    // If deserialization fails, stop unwrapping
                    break;
                }
            }

            return json;
        }

        /// <summary>
        /// Lazily loads the master key; callers await this before any AES call.
        /// </summary>
        private async Task<string> GetMasterKey()
        {
            if (_cachedMasterKey != null)
                return _cachedMasterKey;

            var result = await _bradefenConfigurationDbBL.GetHotlineMasterKey().ThrowIfError();
            var masterKey = result;
            // Whitespace-only keys are also rejected. Nothing is cached on failure, so the next
            // call queries the database again.
            if (string.IsNullOrWhiteSpace(masterKey))
            {
                throw new ResultException("Kein Masterkey konfiguriert mit dem die Passwörter verschlüsselt werden können.", DefaultMessageCodes.DependencyCheckFailed);
            }

            // The assignment expression both fills the cache and returns the key.
            return _cachedMasterKey = masterKey;
        }
    }
}
