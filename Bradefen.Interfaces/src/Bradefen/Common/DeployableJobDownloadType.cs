/*
 * Download progress of a deployable job; NotStarted is 0, the default value.
 */
namespace Bradefen.Common
{
	public enum DeployableJobDownloadType
	{
		NotStarted,
		DownloadInProgress,
		DownloadFinished,
		DownloadFinishedWithError
	}
}
