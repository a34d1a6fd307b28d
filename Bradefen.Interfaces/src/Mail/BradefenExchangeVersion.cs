/*
 * Exchange versions numbered 0 to 8 by position; inserting a member renumbers those after it.
 */
namespace Bradefen.Interfaces.Mail
{
	public enum BradefenExchangeVersion
	{
		Exchange2007_SP1,
		Exchange2010,
		Exchange2010_SP1,
		Exchange2010_SP2,
		Exchange2013,
		Exchange2013_SP1,
		Exchange2015,
		Exchange2016,
		V2015_10_05
	}
}
