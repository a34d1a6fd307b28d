/*
 * Criteria for text module lookups. User, customer and type each appear both as one nullable value
 * and as a list, while OnlyActive and OnlyOwn are plain bools that start false.
 */
using Bradefen.Data.Entities.TextModuleArea;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.TextModuleArea
{
	public class TextModuleFilter
	{
		public bool OnlyActive { get; set; }
		public bool OnlyOwn { get; set; }
		public int? UserI3D { get; set; }
		public int? CustomerI3D { get; set; }
		public TextModuleType? Type { get; set; }
		public List<int> UserI3Ds { get; set; }
		public List<int> CustomerI3Ds { get; set; }
		public List<TextModuleType> Types { get; set; }

		public TextModuleFilter()
		{
		}
	}
}
