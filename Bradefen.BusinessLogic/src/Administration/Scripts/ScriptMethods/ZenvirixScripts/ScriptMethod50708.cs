/*
 * Moves user right 20800110, which script 50704 created under parent 20800065, to parent 20800080.
 * It keeps NumChildren on both parents in step by adding one to the new parent and subtracting one
 * from the old.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts;
internal class ScriptMethod50708 : BaseScriptMethod
{
    public override int ScriptNumber => 50708;

    public override Version ApplicationVersion => new Version(11, 0, 2203, 0);

    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollectionMonitoring3;

    /// <summary>
    /// Only the existence of 20800110 is tested, not its current OwnerRecht. The owner change and
    /// both count updates run together inside the one BEGIN block.
    /// </summary>
    private string _addNewUserRightForMonJobCenter = "\r\n\t\tIF EXISTS (SELECT * FROM Sichrech WHERE I3D = 20800110)\r\n\t\t\tBEGIN\r\n\t\t\t\tUPDATE Sichrech\r\n\t\t\t\tSET OwnerRecht = 20800080\r\n\t\t\t\tWHERE I3D = 20800110\r\n\t\t\t\t\r\n                UPDATE Sichrech\r\n\t\t        SET NumChildren = NumChildren + 1\r\n\t\t        WHERE I3D = 20800080;\r\n\t\t\t\t\r\n                UPDATE Sichrech\r\n\t\t        SET NumChildren = NumChildren - 1\r\n\t\t        WHERE I3D = 20800065;\r\n\t\t    END;";

    public override IEnumerable<string> GetSqlQueries()
    {
        yield return _addNewUserRightForMonJobCenter;
    }
}
