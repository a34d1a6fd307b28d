/*
 * Describes up to two maintenance intervals. Each interval has a nullable ContractDurationKind
 * unit, a plain int duration, and optional to-do and personal references.
 */
using Bradefen.Interfaces.Sales.Receipts.ContractLists;

namespace Bradefen.Interfaces.Sales.Receipts
{
	public partial interface IReceiptWithMaintenance : IReceiptBase, IBaseEntity
	{
		ContractDurationKind? MaintenanceIntervalKind { get; set; }
		ContractDurationKind? MaintenanceIntervalKind2 { get; set; }
		int MaintenanceDuration { get; set; }
		int MaintenanceDuration2 { get; set; }
		int? Maintenance1ToDoI3D { get; set; }
		int? Maintenance2ToDoI3D { get; set; }
		int? Maintenance1Personal { get; set; }
		int? Maintenance2Personal { get; set; }
	}
}
