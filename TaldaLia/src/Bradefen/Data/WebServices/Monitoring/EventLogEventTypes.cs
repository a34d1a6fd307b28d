/*
 * Event types 0 to 6; SuccessOrNone at 6 comes last.
 */
namespace Bradefen.Data.WebServices.Monitoring
{
	public enum EventLogEventTypes
	{
		None = 0, Information = 1, Warning = 2, Error = 3, SuccessAudit = 4, FailureAudit = 5, SuccessOrNone = 6
	}
}
