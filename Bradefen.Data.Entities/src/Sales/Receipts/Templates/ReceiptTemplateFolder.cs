/*
 * A node in a template folder tree with a name, PNG icon bytes, a parent, subfolders and
 * templates. The constructor creates empty child lists, and setting ParentFolder does not update
 * the parent's SubFolders, or the reverse.
 */
namespace Bradefen.Data.Entities.Sales.Receipts.Templates;

public class ReceiptTemplateFolder : BaseEntity
{
    public ReceiptTemplateFolder()
    {
        SubFolders = new List<ReceiptTemplateFolder>();
        Templates = new List<ReceiptTemplate>();
    }

    public virtual string Name { get; set; }

    public virtual IList<ReceiptTemplateFolder> SubFolders { get; set; }

    public virtual ReceiptTemplateFolder ParentFolder { get; set; }

    public virtual IList<ReceiptTemplate> Templates { get; set; }

    public virtual byte[] IconAsPng { get; set; }
}
