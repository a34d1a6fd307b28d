/*
 * Availability states 0 to 5; Unknown at 0 is the default.
 */
namespace Bradefen.Data.WebServices.Administration.Employees
{
	public enum EmployeeAvailability
	{
		Unknown = 0,
		Offline = 1,
		Available = 2,
		Busy = 3,
		DoNotDisturb = 4,
		Away = 5
	}
}
