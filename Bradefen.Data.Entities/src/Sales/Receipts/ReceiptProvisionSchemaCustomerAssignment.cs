/*
 * Assigns a provision schema to a customer within one branch, holding the three ids as
 * non-nullable ints.
 */
namespace Bradefen.Data.Entities.Sales.Receipts;

public class ReceiptProvisionSchemaCustomerAssignment : BaseEntity
{
	public virtual int CustomerI3D { get; set; }
    public virtual int BranchI3D { get; set; }
    public virtual int ReceiptProvisionSchemaI3D { get; set; }
}
