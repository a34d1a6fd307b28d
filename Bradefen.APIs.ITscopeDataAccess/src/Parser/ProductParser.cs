/*
 * Maps a product element to a Product by reading six named children, storing the child hstpid as
 * ManufacturerCode.
 */
using System.Xml.Linq;

using Bradefen.APIs.ITscopeDataAccess.Data;

namespace Bradefen.APIs.ITscopeDataAccess.Parser;

internal class ProductParser : IParser<Product>
{
    /// <summary>
    /// The id goes through a nullable long cast, which throws FormatException when the id text is
    /// not a number.
    /// </summary>
    public Product Parse(XElement element)
    {
        // Missing children give null (or 0 for the id).
        return new Product
        {
            Id = (long?)element.Element("id") ?? 0L,
            Name = (string)element.Element("name"),
            ManufacturerCode = (string)element.Element("hstpid"),
            Ean = (string)element.Element("ean"),
            PdfUrl = (string)element.Element("pdfUrl"),
            ThumbnailImageUrl = (string)element.Element("thumbnailImageUrl")
        };
    }
}
