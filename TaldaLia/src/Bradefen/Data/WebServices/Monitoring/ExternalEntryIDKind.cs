/*
 * External ID kinds: None at 0 as default, CVE at 1.
 */
namespace Bradefen.Data.WebServices.Monitoring
{
	public enum ExternalEntryIDKind
	{
		None = 0,
		CVE = 1
	}
}
