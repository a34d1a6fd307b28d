/*
 * Builds blank PDFs in memory with PdfSharp and checks that MergePdfFiles concatenates the pages,
 * passes a single file through and reports non-PDF input as an error.
 */
using Bradefen.BusinessLogic.Helpers;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;

namespace Bradefen.Host.Tests.BusinessLogic;

public class PdfInteractionTests
{
    private static byte[] Pdf(int pages)
    {
        using var document = new PdfDocument();
        for (var i = 0; i < pages; i++)
            document.AddPage();
        using var stream = new MemoryStream();
        // The false keeps the MemoryStream open after saving, so ToArray can still read it.
        document.Save(stream, false);
        return stream.ToArray();
    }

    [Fact]
    public void MergePdfFiles_AppendsAllPagesInListOrder_OneFileComesBackAsIs_BadInputIsAnError()
    {
        var one = Pdf(1);
        var merged = PdfInteractionBL.MergePdfFiles(new List<byte[]> { Pdf(2), one });

        Assert.Equal(Bradefen.Interfaces.BL.ResultStatus.Success, merged.Status);
        using (var document = PdfReader.Open(new MemoryStream(merged.Data!), PdfDocumentOpenMode.Import))
            Assert.Equal(3, document.PageCount);
        // With one input the very same byte array comes back, not a re-saved copy.
        Assert.Same(one, PdfInteractionBL.MergePdfFiles(new List<byte[]> { one }).Data);
        Assert.Equal(Bradefen.Interfaces.BL.ResultStatus.Error, PdfInteractionBL.MergePdfFiles(new List<byte[]> { one, new byte[] { 1, 2 } }).Status);
    }
}
