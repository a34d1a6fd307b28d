/*
 * Follow-up actions for an RMA, each labelled in German; values are explicit and skip 4, so
 * Scapped is 5, UnRepair 6 and Disabled 7.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.CustomerArea
{
	public enum RmaForthAction
	{
		[Description("keine")]
		none = 0,
		[Description("1-zu-1 Austausch")]
		[EnumMember()]
		EqualChange = 1,
		[Description("Fremd Austausch")]
		[EnumMember()]
		ForeignChange = 2,
		[Description("Reparatur")]
		[EnumMember()]
		Repair = 3,
		[Description("verschrottet")]
		[EnumMember()]
		Scapped = 5,
		[Description("unrepariert zurück")]
		[EnumMember()]
		UnRepair = 6,
		[Description("geschlossen")]
		[EnumMember()]
		Disabled = 7
	}
}
