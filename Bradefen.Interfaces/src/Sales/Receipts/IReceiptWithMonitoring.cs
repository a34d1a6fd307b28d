/*
 * Adds a monitoring on/off flag with an integer monitoring value.
 */
namespace Bradefen.Interfaces.Sales.Receipts
{
	public partial interface IReceiptWithMonitoring : IReceiptBase, IBaseEntity
	{
		bool IsMonitoring { get; set; }
		int MonitoringValue { get; set; }
	}
}
