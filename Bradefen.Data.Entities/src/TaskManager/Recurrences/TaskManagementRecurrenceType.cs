/*
 * Recurrence kinds starting at 1; Weekly, Monthly and Yearly follow implicitly as 2, 3 and 4, so
 * the default value 0 matches none.
 */
namespace Bradefen.Data.Entities.TaskManager.Recurrences
{
	public enum TaskManagementRecurrenceType
	{
		Daily = 1,
		Weekly,
		Monthly,
		Yearly
	}
}
