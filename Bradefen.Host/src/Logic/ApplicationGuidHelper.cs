using Bradefen.BusinessLogic;
using Bradefen.Interfaces.Administration.Logins;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Bradefen.Host.Logic;

internal class ApplicationGuidHelper
{
    /// <summary>
    /// A valid guid is returned unchanged. Anything else is treated as Base64 text encrypted with
    /// the web service token.
    /// </summary>
    internal Bradefen.Interfaces.BL.Result<string> GetDecryptedApplicationGuid(BLSession session, string webServiceToken, string applicationGuid)
    {
        var isValidGuid = ApplicationKind.IsLicenseGuidValid(applicationGuid);
        if (isValidGuid)
        {
            return Bradefen.Interfaces.BL.Result<string>.AsSuccess(applicationGuid);
        }
        else
        {
            // Dcs will send us an application id that consists only of numbers
            // and console applications might have application guid's with just 38 characeters instead of 40
            // so we cannot proof by length agains the string format "DCS-Portal(<guid>)"

            try
            {
                // DCS send us the application guid encrypted
                var applicationGuidEncrypted = Convert.FromBase64String(applicationGuid);
                // Any failure, such as bad Base64, a short token or bad padding, is swallowed and
                // ends in the error result.
                var applicationGuidDecrypted = this.DecryptTextSync(webServiceToken, applicationGuidEncrypted);
                if (ApplicationKind.IsLicenseGuidValid(applicationGuidDecrypted))
                {
                    return Bradefen.Interfaces.BL.Result<string>.AsSuccess(applicationGuidDecrypted);
                }
            }
            catch
            {
                // do nothing, fallthrough will cause error message
            }
        }
            
        return Bradefen.Interfaces.BL.Result<string>.AsError("Application-ID unbekannt oder nicht im richtigen Format.");
    }

    private string DecryptTextSync(string webServiceToken, byte[] textEncrypted)
    {
        var webServiceTokenBytes = Encoding.ASCII.GetBytes(webServiceToken);
        // The key is the first 16 ASCII bytes of the token.
        var privateKey = new byte[16];
        Buffer.BlockCopy(webServiceTokenBytes, 0, privateKey, 0, privateKey.Length);
        var ivKey = new byte[16];
        // The IV is token bytes 5 to 20, so the token needs at least 21 characters or BlockCopy
        // throws.
        Buffer.BlockCopy(webServiceTokenBytes, 5, ivKey, 0, ivKey.Length);

        using (var aes = Aes.Create())
        using (var decryptor = aes.CreateDecryptor(privateKey, ivKey))
        using (var memoryStream = new MemoryStream())
        using (var cryptoStream = new CryptoStream(memoryStream, decryptor, CryptoStreamMode.Write))
        {
            cryptoStream.Write(textEncrypted, 0, textEncrypted.Length);
            // Processes the last block and strips the padding; without this the tail of the text
            // is lost.
            cryptoStream.FlushFinalBlock();

            var result = memoryStream.ToArray();

            // The plaintext is read as UTF-16, so the sender must encrypt UTF-16 bytes.
            return Encoding.Unicode.GetString(result);
        }
    }
}
