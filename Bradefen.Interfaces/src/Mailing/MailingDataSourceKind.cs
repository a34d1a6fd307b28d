/*
 * Mailing data sources numbered 0 to 3 by position, the V2 members last, and serialized by name.
 */
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Mailing
{
	[DataContract]
	public enum MailingDataSourceKind
	{
		[EnumMember]
		Excel,
		[EnumMember]
		AccountSearch,
		[EnumMember]
		ExcelV2,
		[EnumMember]
		AccountSearchV2
	}
}
