/*
 * Encrypts and decrypts text through AESCryptoLogic, keyed by the hotline master key read from the
 * configuration database over the held session.
 */
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.BradefenConfigDb;
using Bradefen.Common.TextCoding;
using Bradefen.DAO;

namespace Bradefen.BusinessLogic.DocuBoard.AntiVirus
{
    internal class CryptoService : ICryptoService
    {
        private readonly DAOSession _session;
        public CryptoService(DAOSession session)
        {
            _session = session;
        }

        /// <summary>
        /// Nothing is cached: each call, including each encrypt or decrypt, reads the key again, so
        /// a stored key change applies immediately.
        /// </summary>
        public async Task<string> GetMasterKey()
        {
            return (await new BradefenConfigurationDbBL(_session).GetHotlineMasterKey()).Data;
        }

        public async Task<string> EncryptText(string text)
        {
            return new AESCryptoLogic().EncryptText(text, await GetMasterKey());
        }

        public async Task<string> DecryptText(string text)
        {
            return new AESCryptoLogic().DecryptText(text, await GetMasterKey());
        }
    }
}
