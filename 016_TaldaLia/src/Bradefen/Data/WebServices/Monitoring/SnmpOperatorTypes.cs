using System.ComponentModel;

namespace Bradefen.Data.WebServices.Monitoring
{
	/// <summary>
	/// Numbering starts at 1, so 0 matches no operator; descriptions hold the display text.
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
