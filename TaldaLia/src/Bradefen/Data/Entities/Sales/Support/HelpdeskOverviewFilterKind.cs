/*
 * Three list views 0 to 2, each marked EnumMember so DataContract serialization writes it by name.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Sales.Support
{
	[DataContract]
	public enum HelpdeskOverviewFilterKind
	{
		[EnumMember]
		Helpdesklistview1 = 0,
		[EnumMember]Helpdesklistview2 = 1,
		[EnumMember]Helpdesklistview3 = 2
	}
}
