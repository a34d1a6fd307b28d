/*
 * States 0 to 4; an unset value, 0, reads as StatusQueryError.
 */
namespace Bradefen.Interfaces.Dalrotia
{
	public enum AssetManagementDalrotiaSchedulerState
	{
		StatusQueryError = 0,
		SchedulerIsNotInstalled = 1,
		SchedulerIsActive = 2,
		SchedulerIsNotActive = 3,
		SchedulerServiceIsStopped = 4		
	}
}
