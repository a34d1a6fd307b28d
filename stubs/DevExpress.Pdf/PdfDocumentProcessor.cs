// Stand-in for DevExpress.Pdf.PdfDocumentProcessor (DevExpress PDF Document API): appends the pages
// of PDF documents to one document and saves it, using PDFsharp.
using System;
using System.IO;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;

namespace DevExpress.Pdf
{
    public class PdfDocumentProcessor : IDisposable
    {
        private PdfDocument _document = new PdfDocument();

        /// <summary>
        /// Appends all pages of the PDF read from <paramref name="stream"/>; the stream may be closed afterwards.
        /// </summary>
        public void AppendDocument(Stream stream)
        {
            using var source = PdfReader.Open(stream, PdfDocumentOpenMode.Import);
            foreach (var page in source.Pages)
            {
                _document.AddPage(page);
            }
        }

        /// <summary>
        /// Writes the document to <paramref name="stream"/>; with <paramref name="detach"/> the stream stays open.
        /// </summary>
        public void SaveDocument(Stream stream, bool detach)
        {
            _document.Save(stream, !detach);
        }

        public void Dispose()
        {
            _document?.Dispose();
            _document = null;
        }
    }
}
