/*
 * Yields one statement, built by ScriptHelpers.AddColumnIfNotExists, for an INT column
 * ArticleWorkItemI3D on TaskManagementAction, under application version 2.0.2210.0.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts;

internal class ScriptMethod11383 : BaseScriptMethod
{
    public override Version ApplicationVersion => new(2, 0, 2210, 00);

    public override IEnumerable<string> GetSqlQueries()
    {
        yield return ScriptHelpers.AddColumnIfNotExists("TaskManagementAction", "ArticleWorkItemI3D", "INT");
    }
}
