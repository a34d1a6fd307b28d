/*
 * Impact levels 0 to 4; NotMeasured at 4 comes after Low.
 */
namespace Bradefen.Data.WebServices.Monitoring
{
	public enum StartupImpactType
	{
		None = 0,
		High = 1,
		Medium = 2,
		Low = 3,
		NotMeasured = 4
	}
}
