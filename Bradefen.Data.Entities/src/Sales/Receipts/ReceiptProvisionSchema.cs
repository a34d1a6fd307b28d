/*
 * A named provision schema that may expire, starts with an empty Items list and can point to a
 * follow-up schema through NextSchemaI3D.
 */
namespace Bradefen.Data.Entities.Sales.Receipts;

public class ReceiptProvisionSchema : BaseEntity
{
	public virtual string Name { get; set; }

	public virtual DateTime? ExpiresAt { get; set; }

	public virtual int? NextSchemaI3D { get; set; }

    public virtual IList<ReceiptProvisionSchemaItem> Items { get; set; } = new List<ReceiptProvisionSchemaItem>();
}
