/*
 * A data contract for one report parameter, held as three strings: a name, a short name and a
 * value.
 */
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Accounts.Receipts
{
	[DataContract]
	public class ReceiptProjectLayoutItemKindReportParameter
	{
		[DataMember]
		public string Name { get; set; }
		[DataMember]
		public string ShortName { get; set; }
		[DataMember]
		public string Value { get; set; }
	}
}
