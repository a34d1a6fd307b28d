/*
 * Creates the MailTemplateAttachments table through ScriptHelpers.AddTableIfNotExists, with a
 * single yielded statement.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts;

internal class ScriptMethod11285 : BaseScriptMethod
{
    public override Version ApplicationVersion => new Version(2, 0, 2212);
    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
    
    public override IEnumerable<string> GetSqlQueries()
    {
        // Each tuple gives a column name, an SQL type, a flag and a default text; the flag is true
        // only for SubObjectKind, ObjectI3D, BranchI3D and AccountI3D, and only Name, IsGlobal and
        // IsPersonal carry a non-null default.
        yield return ScriptHelpers.AddTableIfNotExists("MailTemplateAttachments", ("ObjectKind", "INT", false, null), 
            ("SubObjectKind", "INT", true, null), ("ObjectI3D", "INT", true, null), ("Name", "NVARCHAR(255)", false, ""), 
            ("FileData", "VARBINARY(MAX)", false, null), ("FileSize", "INT", false, null), ("Type", "INT", false, null), 
            ("CreatedAt", "DATETIME", false, null), ("CreatedByI3D", "INT", false, null), 
            ("IsGlobal", "BIT", false, "0"), ("IsPersonal", "BIT", false, "0"), 
            ("BranchI3D", "INT", true, null), ("AccountI3D", "INT", true, null));
    }
}
