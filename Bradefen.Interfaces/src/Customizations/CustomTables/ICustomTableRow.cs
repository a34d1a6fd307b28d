/*
 * A row is only its column list; ICustomTable keeps no separate column definitions.
 */
using System.Collections.Generic;

namespace Bradefen.Interfaces.Customizations.CustomTables
{
	public interface ICustomTableRow
	{
		IList<ICustomTableColumn> Columns { get; set; }
	}
}
