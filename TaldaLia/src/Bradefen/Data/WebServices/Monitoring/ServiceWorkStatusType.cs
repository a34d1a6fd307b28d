/*
 * Work states 0 to 2; None at 0 is the default.
 */
namespace Bradefen.Data.WebServices.Monitoring
{
	public enum ServiceWorkStatusType
	{
		None = 0,
		InWork = 1,
		WorkDone = 2
	}
}
