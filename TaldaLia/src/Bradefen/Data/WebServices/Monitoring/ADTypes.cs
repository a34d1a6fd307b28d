/*
 * Directory object kinds 1 to 8, bracketed by None at 0 and All at 9.
 */
namespace Bradefen.Data.WebServices.Monitoring
{
	public enum ADTypes
	{
		None = 0,
		BuiltInDomain = 1,
		Computer = 2,
		Contact = 3,
		ForeignSecurityPrincipal = 4,
		Group = 5,
		InetOrgPerson = 6,
		User = 7,
		Volume = 8,
		All = 9
	}
}
