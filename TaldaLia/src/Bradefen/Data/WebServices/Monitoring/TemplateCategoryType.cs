/*
 * Template categories 0 to 13 without gaps; None is the default, Other is last at 13.
 */
namespace Bradefen.Data.WebServices.Monitoring
{
	public enum TemplateCategoryType
	{
		None = 0, Backup = 1, Database = 2, Email = 3, Environment = 4, Hardware = 5, Logfiles = 6, Network = 7, OS = 8,
		Server = 9, Storage = 10, Virtualization = 11, Workstation = 12, Other = 13
	}
}
