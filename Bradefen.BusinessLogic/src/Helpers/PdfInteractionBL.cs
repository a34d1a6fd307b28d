/*
 * Combines PDF documents into one with the DevExpress PDF processor, taking them either as
 * in-memory byte arrays or as file names under a folder. Both overloads append each source in list
 * order, save the merged document to a temporary stream and return its bytes in a Result. Any
 * exception becomes a failed Result instead of being thrown.
 */
using Bradefen.Core.IO;
using Bradefen.Interfaces.BL;
using DevExpress.Pdf;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Bradefen.BusinessLogic.Helpers
{
    public class PdfInteractionBL
    {
        /// <summary>
        /// Merges two or more PDFs and returns the result as byte array
        /// </summary>
        /// <param name="pdfFiles">Data from multiple pdfs</param>
        public static Result<byte[]> MergePdfFiles(IList<byte[]> pdfFiles)
        {
            try
            {
                // A single input is returned unchanged without being parsed. A null list throws
                // here, and the catch turns that into a failed Result.
                if (pdfFiles.Count == 1)
                {
                    return Result<byte[]>.AsSuccess(pdfFiles.First());
                }

                using (var merger = new PdfDocumentProcessor())
                {
                    foreach (var pdf in pdfFiles)
                    {
                        using (var pdfMs = new MemoryStream(pdf))
                        {
                            // Documents are appended in list order, so that order sets the page
                            // order of the output.
                            merger.AppendDocument(pdfMs);
                        }
                    }

                    using (var ms = new TempFileStream())
                    {
                        merger.SaveDocument(ms, true);

                        // The bytes are read out before the using block disposes the temporary
                        // stream.
                        return Result<byte[]>.AsSuccess(ms.ToArray());
                    }
                }
            }
            catch (Exception ex)
            {
                return Result<byte[]>.FromException(ex);
            }
        }

        /// <summary>
        /// Merges two or more PDFs and returns the result as byte array
        /// </summary>
        public static Result<byte[]> MergePdfFiles(string path, IList<string> pdfNames)
        {
            try
            {
                using (var merger = new PdfDocumentProcessor())
                {
                    foreach (var pdf in pdfNames)
                    {
                        // Each name is joined to the folder path. A missing or unreadable file
                        // throws, which ends in a failed Result. This overload has no single-file
                        // shortcut.
                        using (var pdfMs = File.OpenRead(System.IO.Path.Combine(path, pdf)))
                        {
                            merger.AppendDocument(pdfMs);
                        }
                    }

                    using (var ms = new TempFileStream())
                    {
                        merger.SaveDocument(ms, true);

                        return Result<byte[]>.AsSuccess(ms.ToArray());
                    }
                }
            }
            catch (Exception ex)
            {
                return Result<byte[]>.FromException(ex);
            }
        }
    }
}
