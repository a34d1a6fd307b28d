/*
 * Defines step 10839 as a TableManipulation step for version 2.0.2003.0 in SQLScriptCollection4
 * that lists one script name.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

// ReSharper disable once InconsistentNaming
internal class ScriptMethod10839 : BaseScriptMethod
{
    public override int ScriptNumber => 10839;
    public override Version ApplicationVersion => new(2, 0, 2003, 0);

    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

    public override IEnumerable<string> GetScripts()
    {
        // The kind is TableManipulation although the name comes through GetScripts, because each
        // override is set on its own.
        yield return "AddRichTextToTextBlock";
    }
}
