/*
 * Two account kinds, Dummy at 0 as default and SecondDummy at 1.
 */
namespace Bradefen.Data.Entities.SocialMedia
{
	public enum AccountKind
	{
		Dummy = 0,
		SecondDummy = 1
	}
}
