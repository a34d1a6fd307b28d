/*
 * Report output kinds where None is -1, so the default 0 is Mail.
 */
namespace Bradefen.Data.Entities.ReportEngine
{
	public enum ReportDefaultType
	{
		None = -1,
		Mail = 0,
		Print = 1,
		Fax = 2
	}
}
