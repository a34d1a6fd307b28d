/*
 * Renames column RmaState of dbo.RmaArticleHistory to RmaArticleState, unless an object named
 * RmaArticleHistory already has a RmaArticleState column. A second run therefore changes nothing.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts;

internal class ScriptMethod11426 : BaseScriptMethod
{
    private const string _rename = @"
if not exists 
    (select 1 from sys.syscolumns s
    inner join sys.sysobjects o on o.id = s.id
    where o.name = 'RmaArticleHistory' and s.name = 'RmaArticleState')
EXEC sp_rename 'dbo.RmaArticleHistory.RmaState', 'RmaArticleState', 'COLUMN'
";

    public override Version ApplicationVersion => new(2, 0, 2212, 0);

    public override IEnumerable<string> GetSqlQueries()
    {
        yield return _rename;
    }
}
