/*
 * Carries only a Caption string, and the class has no data contract attributes.
 */
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.ToDoArea
{
	public class ToDoTypeDTO : BaseDTO
	{
		public string Caption { get; set; }
	}
}
