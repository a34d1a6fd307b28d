/*
 * Holds one table's name, schema, row count and total space as a view model, and each setter
 * raises change notification so a bound list refreshes per-table size figures.
 */
using DevExpress.Mvvm;

namespace TaldaLia.misc.ConnectionManager.SQLServerCheckTool;

public class TableSize : ViewModelBase
{
	private string _tablename = null!;
	private string _schemaName = null!;
	private int _rows;
	private int _totalSpaceMB;

	public string Tablename
	{
		get => _tablename;
		set => SetProperty(ref _tablename, value);
	}
	public string SchemaName
	{
		get => _schemaName;
		set => SetProperty(ref _schemaName, value);
	}
	public int Rows
	{
		get => _rows;
		set => SetProperty(ref _rows, value);
	}
	/// <summary>
	/// Whole megabytes in an int, so whoever fills it decides how fractional sizes are rounded.
	/// </summary>
	public int TotalSpaceMB
	{
		get => _totalSpaceMB;
		set => SetProperty(ref _totalSpaceMB, value);
	}
}
