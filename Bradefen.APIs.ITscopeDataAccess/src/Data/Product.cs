namespace Bradefen.APIs.ITscopeDataAccess.Data;

/// <summary>
/// A product of the ITscope catalogue (element "product").
/// </summary>
public class Product
{
    public long Id { get; set; }

    public string Name { get; set; }

    /// <summary>
    /// Manufacturer's product code ("hstpid"), as searched by the manufacturer-code queries.
    /// </summary>
    public string ManufacturerCode { get; set; }

    public string Ean { get; set; }

    public string PdfUrl { get; set; }

    public string ThumbnailImageUrl { get; set; }
}
