// Stand-in for DevExpress.Office.DigitalSignatures.Pkcs7Signer and HashAlgorithmType (DevExpress Office digital
// signatures): a detached PKCS#7 (CMS) signature of the PDF's signed byte ranges with the certificate's private
// key, timestamped by the TSA client when one is given (System.Security.Cryptography.Pkcs).
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;
using DevExpress.Office.Tsp;
using PdfSharp.Pdf.Signatures;

namespace DevExpress.Office.DigitalSignatures
{
    public enum HashAlgorithmType
    {
        SHA256
    }

    public class Pkcs7Signer : IDigitalSigner
    {
        private const string SignatureTimeStampOid = "1.2.840.113549.1.9.16.2.14";
        private readonly X509Certificate2 _certificate;
        private readonly TsaClient _tsaClient;

        public Pkcs7Signer(X509Certificate2 certificate, HashAlgorithmType hashAlgorithm, TsaClient tsaClient)
        {
            _certificate = certificate;
            _tsaClient = tsaClient;
        }

        public string CertificateName => _certificate.GetNameInfo(X509NameType.SimpleName, false);

        /// <summary>
        /// Room for the signature: a signature of empty content, plus room for the timestamp token.
        /// </summary>
        public Task<int> GetSignatureSizeAsync()
        {
            var size = Sign([0]).Length + 1024;
            return Task.FromResult(_tsaClient == null ? size : size + 8192);
        }

        public async Task<byte[]> GetSignatureAsync(Stream stream)
        {
            using var content = new MemoryStream(); stream.Position = 0;
            var buffer = new byte[81920];
            int read;
            while ((read = stream.Read(buffer, 0, buffer.Length)) > 0)
            {
                content.Write(buffer, 0, read);
            }
            var cms = SignCms(content.ToArray());
            if (_tsaClient != null)
            {
                var signerInfo = cms.SignerInfos[0];
                var token = await _tsaClient.GetTimestampToken(signerInfo);
                signerInfo.AddUnsignedAttribute(new AsnEncodedData(SignatureTimeStampOid, token.AsSignedCms().Encode()));
            }
            return cms.Encode();
        }

        private byte[] Sign(byte[] content) => SignCms(content).Encode();

        private SignedCms SignCms(byte[] content)
        {
            var cms = new SignedCms(new ContentInfo(content), detached: true);
            cms.ComputeSignature(new CmsSigner(_certificate)
            {
                DigestAlgorithm = new Oid("2.16.840.1.101.3.4.2.1"), // SHA-256
                IncludeOption = X509IncludeOption.EndCertOnly
            });
            return cms;
        }
    }
}
