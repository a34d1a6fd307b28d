/*
 * A plain grouping of template folders and templates that have no folder; both lists start null.
 */
namespace Bradefen.Data.Entities.Sales.Receipts.Templates;

public class ReceiptTemplateStructure
{
    public List<ReceiptTemplateFolder> Folders { get; set; }

    public List<ReceiptTemplate> TemplatesWithoutFolder { get; set; }
}
