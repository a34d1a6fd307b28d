/*
 * Declares asynchronous text encryption and decryption, each resolving to the resulting string.
 */
using System.Threading.Tasks;

namespace Bradefen.BusinessLogic.DocuBoard.AntiVirus;

internal interface ICryptoService
{
    Task<string> EncryptText(string text);

    Task<string> DecryptText(string text);
}
