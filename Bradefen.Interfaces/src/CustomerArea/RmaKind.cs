/*
 * Kinds of RMA; Unknown is 0, so an unset field of this type reads as Unknown.
 */
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.CustomerArea
{
	[DataContract()]
	public enum RmaKind
	{
		[EnumMember()]
		Unknown = 0,
		[EnumMember()]
		OwnRma = 1,
		[EnumMember()]
		CustomerRma = 2,
		[EnumMember()]
		ForeignRma = 3
	}
}
