/*
 * To-do sort keys 0 to 6; DueDate at 0 is the default.
 */
namespace Bradefen.Data.Entities.ToDoArea
{
	public enum ToDoSort
	{
		DueDate = 0,
		Date = 1,
		Area = 2,
		Number = 3,
		Customer = 4,
		Comment = 5,
		Editor = 6
	}
}
