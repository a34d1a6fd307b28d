/*
 * One rule line of a provision schema: who receives it, an optional employee and filter employee,
 * share and provision percentages, the source with its material groups, and the value kind.
 * SourceMaterialGroups has no initializer, so it is null until assigned.
 */
using Bradefen.Interfaces.Sales.Receipts;

namespace Bradefen.Data.Entities.Sales.Receipts;

public class ReceiptProvisionSchemaItem : BaseEntity
{
    public virtual ReceiptProvisionReceiver Receiver { get; set; }
    public virtual int? EmployeeI3D { get; set; }
    public virtual int? FilterEmployeeI3D { get; set; }
    public virtual decimal SharePercentage { get; set; }
    public virtual decimal ProvisionPercentage { get; set; }

    public virtual ReceiptProvisionSource Source { get; set; }
    public virtual List<ReceiptProvisionSourceMaterialGroup> SourceMaterialGroups { get; set; }

    public virtual ReceiptProvisionValue Value { get; set; }

    public virtual string Description { get; set; }
}
