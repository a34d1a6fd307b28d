/*
 * Data contract pairing an optional branch key with a next receipt number.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Sales.Receipts
{
	[DataContract()]
	public class NextReceiptNumber
	{
		[DataMember()] public int? BranchI3D { get; set; }

		[DataMember()] public int NextNumber { get; set; }
	}
}
