/*
 * Describes an upgrade step with constant overrides of BaseScriptMethod and a GetScripts iterator
 * that yields one script name. It is written with a file-scoped namespace, which changes only the
 * layout, not the namespace the class lives in.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

/// <summary>
/// Upgrade step 10760 is of kind Script, for version 2.0.1908.0. It runs one conversion script.
/// </summary>
internal class ScriptMethod10760 : BaseScriptMethod
{
    public override int ScriptNumber
    {
        get => 10760;
    }

    public override Version ApplicationVersion
    {
        get => new Version(2, 0, 1908, 0);
    }

    public override ScriptMethodKind MethodKind
    {
        // Script kind at version 2.0.1908.0, whereas steps 10753 to 10758 at this version use
        // TableManipulation.
        get => ScriptMethodKind.Script;
    }

    public override SqlStatements.ScriptCollectionSource ScriptCollection
    {
        get => SqlStatements.ScriptCollectionSource.SQLScriptCollection4;
    }

    public override IEnumerable<string> GetScripts()
    {
        yield return "OldChecklistToNewChecklist";
    }
}
