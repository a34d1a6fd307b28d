/*
 * Defines step 10836 for version 2.0.2003.0 in SQLScriptCollection4, listing one scalar function
 * and leaving the other lists to BaseScriptMethod.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

// ReSharper disable once InconsistentNaming
internal class ScriptMethod10836 : BaseScriptMethod
{
    public override int ScriptNumber => 10836;
    public override Version ApplicationVersion => new(2, 0, 2003, 0);

    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

    public override IEnumerable<string> GetScalarFunctions()
    {
        // This is the only element of GetScalarFunctions, so enumeration yields it once and
        // completes.
        yield return "cfn_CalculateReceiptSpecialPosition";
    }
}
