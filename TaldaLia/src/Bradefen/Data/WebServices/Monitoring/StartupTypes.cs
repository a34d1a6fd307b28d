/*
 * Startup sources: None 0 as default, Folder 1, Registry 2.
 */
namespace Bradefen.Data.WebServices.Monitoring
{
	public enum StartupTypes
	{
		None = 0,
		Folder = 1,
		Registry = 2
	}
}
