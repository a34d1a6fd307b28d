/*
 * Adds an optional VariableComboBoxFieldI3D reference to a receipt.
 */
namespace Bradefen.Interfaces.Sales.Receipts
{
	public partial interface IReceiptWithVariableComboBoxField : IReceiptBase, IBaseEntity
	{
		int? VariableComboBoxFieldI3D { get; set; }
	}
}
