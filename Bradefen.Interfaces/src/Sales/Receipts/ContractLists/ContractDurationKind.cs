/*
 * Day, month or year unit for contract time spans, serialized by member name.
 */
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Sales.Receipts.ContractLists
{
	[DataContract]
	public enum ContractDurationKind
	{
		[EnumMember]
		Day = 0,
		[EnumMember]
		Month = 1,
		[EnumMember]
		Year = 2,
	}
}
