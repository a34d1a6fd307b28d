/*
 * Stores the settings for signing PDFs and signs PDF documents with them. All settings go through
 * AppSettingsBL, and each read or save blocks on its async call with GetAwaiter().GetResult(). The
 * certificate is stored as base64 text encrypted by AESCryptoLogic, and its password and the TSA
 * password are encrypted too. SignPdfDocument calls DoGetPdfSigningSettings, which uses
 * GetPdfSigningSettings (itself asking IsPdfSigningAvailable) and then DoGetCertificate. It then
 * builds a SHA256 PKCS#7 signer, with a timestamp client if a TSA URL is set, and returns the
 * signed bytes.
 */
using System;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using Bradefen.BusinessLogic.Administration.Rights;
using Bradefen.BusinessLogic.Administration.Settings;
using Bradefen.Common.TextCoding;
using Bradefen.Data.Entities.Administration;
using Bradefen.DAO;
using Bradefen.Interfaces.Administration.Settings;
using Bradefen.Interfaces.BL;
using TaldaLia.Bradefen.WebServices.Entities.Security.PdfSigning;
using DevExpress.Office.DigitalSignatures;
using DevExpress.Office.Tsp;
using DevExpress.Pdf;

namespace Bradefen.BusinessLogic.Security;

/// <summary>
/// Businesslogic to sign PDF documents
/// </summary>
public class PdfSigningBL : BaseBL
{
    private readonly AppSettingsBL _appSettingsBL;
    /// <summary>
    /// A single crypto instance encrypts on save and decrypts on read, so stored values must
    /// round-trip through EncryptText and DecryptText.
    /// </summary>
    private readonly AESCryptoLogic _cryptoLogic;

    public PdfSigningBL(DAOSession session) : base(session)
    {
        // The base constructor has already run, so Session here is the session passed in.
        _appSettingsBL = new AppSettingsBL(Session);
        _cryptoLogic = new AESCryptoLogic();
    }

    /// <summary>
    /// Returns the pdf signing settings
    /// </summary>
    /// <returns></returns>
    public Result<PdfSigningSettings> GetPdfSigningSettings()
    {
        var result = new PdfSigningSettings();

        // HasCertificate comes from a separate settings read and only tells whether a certificate
        // value is stored.
        result.HasCertificate = IsPdfSigningAvailable();

        //Load the general settings. We dont load the certificate binary and password
        var settings = _appSettingsBL.GetSettings(ApplicationSettingID.PdfSigningTsaServerUrl, ApplicationSettingID.PdfSigningTsaServerUsername,
            ApplicationSettingID.PdfSigningTsaServerPassword, ApplicationSettingID.PdfSigningReason,
            ApplicationSettingID.PdfSigningLocation).GetAwaiter().GetResult();

        // Settings that are missing come back as empty strings rather than null.
        result.TsaServerUrl = settings.GetString(ApplicationSettingID.PdfSigningTsaServerUrl, string.Empty);
        result.TsaServerUsername = settings.GetString(ApplicationSettingID.PdfSigningTsaServerUsername, string.Empty);
        result.TsaServerPassword = settings.GetString(ApplicationSettingID.PdfSigningTsaServerPassword, string.Empty);

        // Only a non-blank stored password is decrypted, and SavePdfSigningSettings stores an
        // empty string for a blank one, so that case needs no decryption.
        if (!string.IsNullOrWhiteSpace(result.TsaServerPassword))
        {
            result.TsaServerPassword = _cryptoLogic.DecryptText(result.TsaServerPassword);
        }

        result.Reason = settings.GetString(ApplicationSettingID.PdfSigningReason, string.Empty);
        result.Location = settings.GetString(ApplicationSettingID.PdfSigningLocation, string.Empty);

        return Result<PdfSigningSettings>.AsSuccess(result);
    }
    
    /// <summary>
    /// Saves the pdf signing settings
    /// </summary>
    /// <param name="currentUser">The current user</param>
    /// <param name="settings">The new settings</param>
    /// <param name="resetCertificate">Flag if the certificate should be removed</param>
    /// <param name="certificate">The new certificate. Can be null if certificate is not changed</param>
    /// <param name="password">The new or unchanged password for the certificate</param>
    /// <returns>The result of the operation</returns>
    public Result SavePdfSigningSettings(AppUser currentUser, PdfSigningSettings settings, bool resetCertificate, byte[] certificate, string password)
    {
        // The right check comes before anything is loaded, so a user without the right changes
        // nothing.
        if (!currentUser.HasUserRight(UserRights.SystemConfigurationGeneralModify))
        {
            return Result.AsError("Benutzer hat nicht die erforderlichen Rechte.", DefaultMessageCodes.RightCheckFailed);
        }
        

        // The certificate and its password are loaded together with the general settings so that a
        // single SaveSettings call writes all of them.
        var updateSettings = _appSettingsBL.GetSettingsForUpdate(ApplicationSettingID.PdfSigningTsaServerUrl, ApplicationSettingID.PdfSigningTsaServerUsername,
            ApplicationSettingID.PdfSigningTsaServerPassword, ApplicationSettingID.PdfSigningReason,
            ApplicationSettingID.PdfSigningLocation, ApplicationSettingID.PdfSigningCertificate, ApplicationSettingID.PdfSigningCertificatePassword).GetAwaiter().GetResult();

        // A reset wins over a supplied certificate, and it clears both the certificate and its
        // password.
        if (resetCertificate)
        {
            updateSettings.UpdateLargeString(ApplicationSettingID.PdfSigningCertificate, null);
            updateSettings.UpdateLargeString(ApplicationSettingID.PdfSigningCertificatePassword, null);
        }
        else if (certificate != null)
        {
            // The bytes become base64 first because EncryptText works on text, and
            // DoGetCertificate undoes this by decrypting and then calling FromBase64String. For
            // example, a 3-byte certificate becomes 4 base64 characters before encryption.
            var base64Certificate = Convert.ToBase64String(certificate);
            base64Certificate = _cryptoLogic.EncryptText(base64Certificate);
            updateSettings.UpdateLargeString(ApplicationSettingID.PdfSigningCertificate, base64Certificate);

            // The certificate password is only replaced together with a new certificate. With a
            // null certificate and no reset, the stored certificate and password stay as they are,
            // and the password argument is not used.
            var encryptedPassword = _cryptoLogic.EncryptText(password);
            updateSettings.UpdateString(ApplicationSettingID.PdfSigningCertificatePassword, encryptedPassword);
        }
        
        // The URL, username, reason and location are overwritten on every save, so blank values
        // from the caller clear them.
        updateSettings.UpdateString(ApplicationSettingID.PdfSigningTsaServerUrl, settings.TsaServerUrl);
        updateSettings.UpdateString(ApplicationSettingID.PdfSigningTsaServerUsername, settings.TsaServerUsername);

        // A blank TSA password is stored as an empty string and not encrypted.
        if (!string.IsNullOrWhiteSpace(settings.TsaServerPassword))
        {
            var encryptedTsaPassword = _cryptoLogic.EncryptText(settings.TsaServerPassword);
            updateSettings.UpdateString(ApplicationSettingID.PdfSigningTsaServerPassword, encryptedTsaPassword);
        }
        else
        {
            updateSettings.UpdateString(ApplicationSettingID.PdfSigningTsaServerPassword, string.Empty);
        }

        updateSettings.UpdateString(ApplicationSettingID.PdfSigningReason, settings.Reason);
        updateSettings.UpdateString(ApplicationSettingID.PdfSigningLocation, settings.Location);

        // Nothing is persisted until this call.
        updateSettings.SaveSettings().GetAwaiter().GetResult();
        return Result.AsSuccess();
    }

    /// <summary>
    /// Checks if pdf signing is available
    /// </summary>
    /// <returns></returns>
    public bool IsPdfSigningAvailable()
    {
        // Any non-null stored value counts as available, even a blank one.
        var settings = _appSettingsBL.GetSettings(ApplicationSettingID.PdfSigningCertificate).GetAwaiter().GetResult();
        var base64Certificate = settings.GetLargeString(ApplicationSettingID.PdfSigningCertificate);
        return base64Certificate != null;
    }

    /// <summary>
    /// Signs a pdf document
    /// </summary>
    /// <param name="pdfDocument">pdf document</param>
    /// <returns>The signed document</returns>
    public Result<byte[]> SignPdfDocument(byte[] pdfDocument)
    {
        //Get Settings and Certificate
        var result = DoGetPdfSigningSettings(out var settings, out var certificate, out var certPassword);

        // This covers both a failed settings read and the case where no certificate is stored.
        if (!result)
        {
            return Result<byte[]>.AsError("Bitte prüfen Sie Ihre Einstellungen für die PDF-Signierung.");
        }
        
        using var inputStream = new MemoryStream(pdfDocument);
        using var documentSigner = new PdfDocumentSigner(inputStream);

        // The PKCS#12 bytes are opened with the decrypted password, and the certificate is
        // disposed when the method ends.
        using var certificate2 = X509CertificateLoader.LoadPkcs12(certificate, certPassword, X509KeyStorageFlags.DefaultKeySet);

        //Create the outputstream for the signed document
        using var outputStream = new MemoryStream();

        // If no TSA URL is set, tsaClient stays null and the signature carries no timestamp.
        TsaClient? tsaClient = null;

        // The null-forgiving operator holds because DoGetPdfSigningSettings assigns settings
        // before it returns true.
        if (!string.IsNullOrWhiteSpace(settings!.TsaServerUrl))
        {
            //Set up a timestamp authority server. 
            if (!string.IsNullOrWhiteSpace(settings.TsaServerUsername))
            {
                // When a username is set, the password is passed along as well, which may be an
                // empty string.
                tsaClient = new TsaClient(new Uri(settings.TsaServerUrl), HashAlgorithmType.SHA256, settings.TsaServerUsername, settings.TsaServerPassword);
            }
            else
            {
                tsaClient = new TsaClient(new Uri(settings.TsaServerUrl), HashAlgorithmType.SHA256);
            }
        }

        // SHA256 is used both for the signature and for the timestamp request.
        var signer = new Pkcs7Signer(certificate2, HashAlgorithmType.SHA256, tsaClient);

        var builder = new PdfSignatureBuilder(signer);
        builder.Location = settings.Location;
        builder.Reason = settings.Reason;
        builder.ApplicationName = "bradefen.NET";

        // The input stream and documentSigner must still be open here, and the using declarations
        // keep them open until the method ends.
        documentSigner.SaveDocument(outputStream, builder);

        // ToArray copies the whole signed output into a new array.
        return Result<byte[]>.AsSuccess(outputStream.ToArray());
    }

    /// <summary>
    /// Loads the general PDF signing settings and the certificate
    /// </summary>
    /// <param name="settings">The loaded settings</param>
    /// <param name="certificate">The loaded certificate</param>
    /// <param name="certPassword">The loaded password</param>
    /// <returns></returns>
    private bool DoGetPdfSigningSettings(out PdfSigningSettings? settings, out byte[] certificate, out string certPassword)
    {
        // Every out parameter is set first, because the method can return early.
        certificate = null;
        certPassword = null;
        settings = null;
        //Get the settings
        var result = GetPdfSigningSettings();
        
        if (result.Status == ResultStatus.Error)
        {
            return false; //Signing not possible, if this is the case
        }
        
        // Without a stored certificate, settings stays null and false is returned.
        if (!result.Data.HasCertificate)
        {
            return false; //Signing not possible, if this is the case
        }

        
        settings = result.Data;
        
        // The certificate is read in a separate settings query, and its outputs are passed on
        // without checks.
        DoGetCertificate(out certificate, out certPassword);

        return true;
    }
    
    /// <summary>
    /// Gets the pdf signing certificate
    /// </summary>
    /// <param name="certificate">The loaded certificate</param>
    /// <param name="certPassword">The certificate password</param>
    private void DoGetCertificate(out byte[] certificate, out string? certPassword)
    {
        //Load the certificate
        var settingsCertAndPassword = _appSettingsBL.GetSettings(ApplicationSettingID.PdfSigningCertificate,
            ApplicationSettingID.PdfSigningCertificatePassword).GetAwaiter().GetResult();

        // The stored value is encrypted base64 text, or null after a reset.
        var base64Certificate = settingsCertAndPassword.GetLargeString(ApplicationSettingID.PdfSigningCertificate);

        if (!string.IsNullOrWhiteSpace(base64Certificate))
        {
            base64Certificate = _cryptoLogic.DecryptText(base64Certificate);
            certificate = Convert.FromBase64String(base64Certificate);
        }
        else
        {
            certificate = null;
        }

        var certPasswordCrypted = settingsCertAndPassword.GetString(ApplicationSettingID.PdfSigningCertificatePassword);

        // A blank stored password gives a null certPassword, which LoadPkcs12 then receives as is.
        if (!string.IsNullOrWhiteSpace(certPasswordCrypted))
        {
            certPassword = _cryptoLogic.DecryptText(certPasswordCrypted);
        }
        else
        {
            certPassword = null;
        }
    }
}
