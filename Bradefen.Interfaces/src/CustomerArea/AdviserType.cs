/*
 * Names six adviser slots, 0 to 5; the data contract attributes make the serializer write each
 * member by its name.
 */
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.CustomerArea
{
	[DataContract()]
	public enum AdviserType
	{
		[EnumMember()]
		Adviser1 = 0,
		[EnumMember()]
		Adviser2 = 1,
		[EnumMember()]
		Adviser3 = 2,
		[EnumMember()]
		Adviser4 = 3,
		[EnumMember()]
		Adviser5 = 4,
		[EnumMember()]
		Adviser6 = 5
	}
}
