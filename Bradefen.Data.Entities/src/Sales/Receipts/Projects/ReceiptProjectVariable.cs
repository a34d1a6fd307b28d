/*
 * A named value with a description, stored as text, as raw bytes, or as both.
 */
using Bradefen.Data.Entities.Sales.CustomerAssets.Projects;

namespace Bradefen.Data.Entities.Sales.Receipts.Projects;

public class ReceiptProjectVariable : BaseEntity
{
    public string? Name { get; set; }

    public string? Description { get; set; }

    public string? StringValue { get; set; }

    public byte[]? BytesValue { get; set; }
}
