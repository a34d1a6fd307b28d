namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

/// <summary>
/// What a foreign key does on update or delete of the referenced row; the name with '_' as blank is the SQL.
/// </summary>
public enum ForeignKeyActions
{
	No_Action,
	Cascade
}
