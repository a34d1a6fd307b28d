/*
 * Defines step 10847 for version 2.0.2003.0 in SQLScriptCollection4 and lists one script name, and
 * it also implements IBeforeLoginScriptMethod without declaring any members of its own for it.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

// ReSharper disable once InconsistentNaming
internal class ScriptMethod10847 : BaseScriptMethod, IBeforeLoginScriptMethod
{
    public override int ScriptNumber => 10847;
    public override Version ApplicationVersion => new(2, 0, 2003, 0);

    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

    public override IEnumerable<string> GetScripts()
    {
        // This is the only name listed, so enumeration yields it once, spelled exactly as written.
        yield return "AddCustomerI3DTooMandantTable";
    }
}
