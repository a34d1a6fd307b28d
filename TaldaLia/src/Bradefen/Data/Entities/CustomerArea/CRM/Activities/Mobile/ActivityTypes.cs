/*
 * Activity kinds where None is -1, so the default value 0 is PhoneNode, not None.
 */
namespace Bradefen.Data.Entities.CustomerArea.CRM.Activities.Mobile
{
	public enum ActivityTypes
	{
		None = -1,
		PhoneNode = 0,
		Appointment = 1,
		VisitReport = 2,
		Note = 3,
		OfficeWord = 4,
		OfficeExcel = 5,
		OfficePowerPoint = 6,
		Mail = 7,
		Mailing = 8
	}
}
