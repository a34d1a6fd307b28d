/*
 * Day statuses 0 to 5; WorkingDay at 0 is the default value.
 */
namespace Bradefen.Data.Entities.Statistics.Administration.Employees
{
	public enum WorkingDayStatus
	{
		WorkingDay = 0,
		PublicHoliday = 1,
		Vacation = 2,
		HalfDayVacation = 3,
		Illness = 4,
		ShortTimeWork = 5
	}
}
