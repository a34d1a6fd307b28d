/*
 * Holds a to-do type with its Name, Area, Commentar text and an integer AssetKind.
 */
using Bradefen.Data.Entities.ToDoArea;

namespace Bradefen.BusinessLogic.ToDoArea
{
	public class ToDoObjectKind
	{
		public ToDoConstants.ToDoType ObjectKind { get; set; }
		public string Name { get; set; }
		public string Area { get; set; }
		public string Commentar { get; set; }
		public int AssetKind { get; set; }
	}
}
