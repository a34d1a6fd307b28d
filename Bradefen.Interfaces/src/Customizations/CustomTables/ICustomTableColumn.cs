/*
 * A row's cell: column name, DbType and flags plus an untyped Value and DefaultValue.
 */
using System.Data;

namespace Bradefen.Interfaces.Customizations.CustomTables
{
	public interface ICustomTableColumn
	{
		bool IsIdentityColumn { get; set; }
		bool IsAutoIncrement { get; set; }
		string Name { get; set; }
		DbType Type { get; set; }
		object Value { get; set; }
		object DefaultValue { get; set; }
	}
}
