using System.Xml.Linq;

using Bradefen.APIs.ITscopeDataAccess.Data;

namespace Bradefen.APIs.ITscopeDataAccess.Parser;

internal class ProductParser : IParser<Product>
{
    public Product Parse(XElement element)
    {
        // Missing children give null (or 0 for the id).
        return new Product
        {
            Id = (long?)element.Element((XName)"id") ?? 0L,
            Name = (string)element.Element((XName)"name"),
            ManufacturerCode = (string)element.Element((XName)"hstpid"),
            Ean = (string)element.Element((XName)"ean"),
            PdfUrl = (string)element.Element((XName)"pdfUrl"),
            ThumbnailImageUrl = (string)element.Element((XName)"thumbnailImageUrl")
        };
    }
}
