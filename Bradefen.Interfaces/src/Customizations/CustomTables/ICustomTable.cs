/*
 * A named table with a schema, held as a list of rows.
 */
using System.Collections.Generic;

namespace Bradefen.Interfaces.Customizations.CustomTables
{
	public interface ICustomTable
	{
		string Name { get; set; }
		string Schema { get; set; }
		IList<ICustomTableRow> Rows { get; set; }
	}
}
