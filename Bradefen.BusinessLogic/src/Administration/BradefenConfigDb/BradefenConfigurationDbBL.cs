using Bradefen.BusinessLogic.Administration.WebServiceConfiguration;
using Bradefen.Common.TextCoding;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.BradefenConfigDb;

/// <summary>
/// The hotline master key, which encrypts stored secrets. It was kept in the separate configuration
/// database (BradefenConfigDb, table HotlineMasterKey); it now lives in a file beside the web service's
/// settings file, AES-encrypted with the program's own key.
/// </summary>
public class BradefenConfigurationDbBL : BaseBL
{
    private const string ConfigDbMasterKeySql =
        "IF DB_ID(N'BradefenConfigDb') IS NOT NULL AND OBJECT_ID(N'BradefenConfigDb.dbo.HotlineMasterKey') IS NOT NULL " +
        "SELECT TOP 1 MasterKey FROM BradefenConfigDb.dbo.HotlineMasterKey";

    public BradefenConfigurationDbBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// The file that holds the master key, beside WebServiceConfig.xml.
    /// </summary>
    public static string MasterKeyFilePath =>
        Path.Combine(Path.GetDirectoryName(WebServiceConfigHelper.ConfigFilePath) ?? AppContext.BaseDirectory, "HotlineMasterKey.dat");

    /// <summary>
    /// The master key from its file; an error when none is stored.
    /// </summary>
    public async Task<Result<string>> GetHotlineMasterKey()
    {
        if (!File.Exists(MasterKeyFilePath))
            return Result<string>.AsError("No hotline master key is stored.");

        var masterKey = new AESCryptoLogic().DecryptText((await File.ReadAllTextAsync(MasterKeyFilePath)).Trim());
        return string.IsNullOrEmpty(masterKey)
            ? Result<string>.AsError("The stored hotline master key cannot be read.")
            : Result<string>.AsSuccess(masterKey);
    }

    /// <summary>
    /// Moves the master key from the configuration database into its file. Nothing to do when the file
    /// exists already or the configuration database holds no key.
    /// </summary>
    public async Task<Result> SwitchConfigDBToFileStorage()
    {
        if (File.Exists(MasterKeyFilePath))
            return Result.AsSuccess();

        var fromConfigDb = await Session.Advanced.RawSqlAccess.ExecuteScalar<string>(ConfigDbMasterKeySql);
        if (fromConfigDb.Status == ResultStatus.Error)
            return Result.AsError(fromConfigDb.Message);
        if (string.IsNullOrWhiteSpace(fromConfigDb.Data))
            return Result.AsSuccess();

        await SetHotlineMasterKey(fromConfigDb.Data);
        return Result.AsSuccess();
    }

    /// <summary>
    /// Stores the master key, encrypted, in its file.
    /// </summary>
    public async Task SetHotlineMasterKey(string masterKey)
    {
        Directory.CreateDirectory(Path.GetDirectoryName(MasterKeyFilePath)!);
        await File.WriteAllTextAsync(MasterKeyFilePath, new AESCryptoLogic().EncryptText(masterKey));
    }

    public async Task<Result<string>> EncryptWithMasterKey(string text)
    {
        var masterKey = await GetHotlineMasterKey();
        return masterKey.Status == ResultStatus.Error
            ? Result<string>.AsError(masterKey.Message)
            : Result<string>.AsSuccess(new AESCryptoLogic().EncryptText(text, masterKey.Data));
    }

    public async Task<Result<string>> DecryptWithMasterKey(string text)
    {
        var masterKey = await GetHotlineMasterKey();
        return masterKey.Status == ResultStatus.Error
            ? Result<string>.AsError(masterKey.Message)
            : Result<string>.AsSuccess(new AESCryptoLogic().DecryptText(text, masterKey.Data));
    }
}
