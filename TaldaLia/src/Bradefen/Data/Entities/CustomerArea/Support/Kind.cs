/*
 * Support kind where None at 0 is the default and OfferRequest is 1.
 */
namespace Bradefen.Data.Entities.CustomerArea.Support
{
	public enum Kind
	{
		None = 0,
		OfferRequest = 1
	}
}
