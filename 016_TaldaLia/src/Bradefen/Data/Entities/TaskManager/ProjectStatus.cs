namespace Bradefen.Data.Entities.TaskManager
{
	/// <summary>
	/// Value 1 is unused; Paused is 2.
	/// </summary>
	public enum ProjectStatus
	{
		Started = 0,
		Paused = 2,
		Finished = 3
	}
}
