/*
 * Defines step 10829 for version 2.0.2003.0 in SQLScriptCollection4 and lists one scalar function
 * name rather than views or scripts.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

// ReSharper disable once InconsistentNaming
internal class ScriptMethod10829 : BaseScriptMethod
{
    public override int ScriptNumber => 10829;
    public override Version ApplicationVersion => new(2, 0, 2003, 0);

    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

    /// <summary>
    /// Only the scalar-function list is overridden, so every other list this class exposes comes
    /// unchanged from BaseScriptMethod.
    /// </summary>
    public override IEnumerable<string> GetScalarFunctions()
    {
        yield return "cfn_RestValue";
    }
}
