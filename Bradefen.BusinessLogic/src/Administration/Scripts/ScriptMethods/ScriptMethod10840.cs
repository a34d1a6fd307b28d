/*
 * Defines step 10840 for version 2.0.2003.0 in SQLScriptCollection4, listing two script names that
 * both end in TicketPattern.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

// ReSharper disable once InconsistentNaming
internal class ScriptMethod10840 : BaseScriptMethod
{
    public override int ScriptNumber => 10840;
    public override Version ApplicationVersion => new(2, 0, 2003, 0);

    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

    public override IEnumerable<string> GetScripts()
    {
        // Yielded before AddIsInternalToTicketPattern, since both names come out in the listed
        // order.
        yield return "AddIsGlobalToTicketPattern";
        yield return "AddIsInternalToTicketPattern";
    }
}
