/*
 * A classification with caption and active flag; ParentI3D is null for one with no parent.
 */
namespace Bradefen.Data.Entities.Sales.Receipts.Classifications
{
    public class ReceiptItemServiceArticleClassification : BaseEntity
    {
        public string Caption { get; set; }
        public bool IsActive { get; set; }
        public int? ParentI3D { get; set; }
    }
}
