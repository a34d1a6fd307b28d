/*
 * Demand setting from 0 to 3; Global at 0 is the default value.
 */
namespace Bradefen.Data.Entities.CustomerArea
{
	public enum Demand
	{
		Global = 0,
		AddNever = 1,
		AddAsk = 2,
		AddAlways =3
	}
}
