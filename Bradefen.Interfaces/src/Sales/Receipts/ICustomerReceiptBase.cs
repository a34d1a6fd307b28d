/*
 * Receipt base for customer receipts, adding a required customer key, optional sales
 * representative, office staff, cost center and cost object keys, and an information text with its
 * show flag.
 */
namespace Bradefen.Interfaces.Sales.Receipts
{
    public interface ICustomerReceiptBase : IReceiptBase, IBaseEntity
    {
        int CustomerI3D { get; set; }
        int? SalesRepresentativeI3D { get; set; }
        int? OfficeStaffI3D { get; set; }
        string Information { get; set; }
        bool ShowInformation { get; set; }
        int? CostCenterI3D { get; set; }
        int? CostObjectI3D { get; set; }
    }
}
