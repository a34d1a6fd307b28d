// Stand-in for DevExpress.Office.Tsp.TsaClient (DevExpress Office digital signatures): asks a timestamp
// authority (RFC 3161, over HTTP, with basic authentication when a user name is given) for a timestamp token
// on a signature.
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Cryptography;
using System.Security.Cryptography.Pkcs;
using System.Text;
using System.Threading.Tasks;
using DevExpress.Office.DigitalSignatures;

namespace DevExpress.Office.Tsp
{
    public class TsaClient
    {
        private readonly Uri _uri;
        private readonly string _userName;
        private readonly string _password;

        public TsaClient(Uri uri, HashAlgorithmType hashAlgorithm) : this(uri, hashAlgorithm, null, null)
        {
        }

        /// <summary>
        /// The hash algorithm is ignored in this stub: the request always hashes with SHA-256,
        /// while DevExpress computes the timestamp hash with the given algorithm.
        /// </summary>
        public TsaClient(Uri uri, HashAlgorithmType hashAlgorithm, string userName, string password)
        {
            _uri = uri;
            _userName = userName;
            _password = password;
        }

        internal async Task<Rfc3161TimestampToken> GetTimestampToken(SignerInfo signerInfo)
        {
            var request = Rfc3161TimestampRequest.CreateFromSignerInfo(signerInfo, HashAlgorithmName.SHA256,
                requestSignerCertificates: true, nonce: RandomNumberGenerator.GetBytes(8));
            using var http = new HttpClient();
            using var message = new HttpRequestMessage(HttpMethod.Post, _uri) { Content = new ByteArrayContent(request.Encode()) };
            message.Content.Headers.ContentType = new MediaTypeHeaderValue("application/timestamp-query");
            if (!string.IsNullOrEmpty(_userName))
            {
                message.Headers.Authorization = new AuthenticationHeaderValue("Basic",
                    Convert.ToBase64String(Encoding.UTF8.GetBytes($"{_userName}:{_password}")));
            }
            using var response = await http.SendAsync(message);
            response.EnsureSuccessStatusCode();
            return request.ProcessResponse(await response.Content.ReadAsByteArrayAsync(), out _);
        }
    }
}
