using System.ComponentModel;

namespace Bradefen.Data.WebServices.Monitoring
{
	/// <summary>
	/// Numbering of the operators starts at 1; None (0) is no operator; descriptions hold the display text.
	/// </summary>
	public enum SnmpOperatorTypes
	{
		None = 0,

		[Description("< (Lower than OK/Warnung/Error)")]
		LowerThan = 1,

		[Description("> (Greater than OK/Warnung/Error)")]
		GreaterThan = 2,

		[Description("== (Equal OK/Warnung/Error)")]
		Equal = 3
	}
}
