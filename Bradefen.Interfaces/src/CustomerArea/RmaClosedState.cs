/*
 * Open, closed or deleted state of an RMA, serialized by name.
 */
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.CustomerArea
{
	[DataContract()]
	public enum RmaClosedState
	{
		[EnumMember()]
		Open = 0,
		[EnumMember()]
		Closed = 1,
		[EnumMember()]
		Deleted = 2
	}
}
