// Stand-in for DevExpress.Pdf.PdfSignatureBuilder (DevExpress PDF Document API, digital signatures): the signer
// and the signature's reason, location and application name.
using DevExpress.Office.DigitalSignatures;

namespace DevExpress.Pdf
{
    public class PdfSignatureBuilder
    {
        public PdfSignatureBuilder(Pkcs7Signer signer)
        {
            Signer = signer;
        }

        internal Pkcs7Signer Signer { get; }

        public string Location { get; set; }

        public string Reason { get; set; }

        public string ApplicationName { get; set; }
    }
}
