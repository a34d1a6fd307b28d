/*
 * Backup frequencies 0 to 4, with None at 0 as the default.
 */
namespace Bradefen.Data.Entities.Sales.DocumentationWizardArea.Data
{
	public enum BackupFrequency
	{
		None = 0,
		Daily = 1,
		Weekly = 2,
		Monthly = 3,
		Custom = 4
	}
}
