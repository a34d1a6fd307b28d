// Stand-in for DevExpress.Pdf.PdfDocumentSigner (DevExpress PDF Document API, digital signatures): reads a PDF
// and saves a copy of it signed with the builder's signer (PKCS#7), using PDFsharp's signature support.
using System;
using System.IO;
using PdfSharp.Pdf.IO;
using PdfSharp.Pdf.Signatures;

namespace DevExpress.Pdf
{
    public class PdfDocumentSigner : IDisposable
    {
        private readonly Stream _input;

        public PdfDocumentSigner(Stream stream)
        {
            _input = stream;
        }

        /// <summary>
        /// Writes the signed document to <paramref name="stream"/>; the input stream stays unchanged.
        /// </summary>
        public void SaveDocument(Stream stream, PdfSignatureBuilder signature)
        {
            _input.Position = 0;
            using var document = PdfReader.Open(_input, PdfDocumentOpenMode.Modify);
            DigitalSignatureHandler.ForDocument(document, signature.Signer, new DigitalSignatureOptions
            {
                Location = signature.Location,
                Reason = signature.Reason,
                AppName = signature.ApplicationName
            });
            document.Save(stream, false);
        }

        public void Dispose()
        {
        }
    }
}
