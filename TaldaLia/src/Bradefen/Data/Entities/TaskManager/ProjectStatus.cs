namespace Bradefen.Data.Entities.TaskManager
{
	/// <summary>
	/// Planning (1) marks the tasks the task management service runs; Paused is 2.
	/// </summary>
	public enum ProjectStatus
	{
		Started = 0,
		Planning = 1,
		Paused = 2,
		Finished = 3
	}
}
