/*
 * Yields two statements that add IsTemplate (Bit) and TemplateI3D (int) to
 * AssetManagementPartners, both passed true with no default; the version 2.0.2306 has three parts,
 * so its Revision is -1.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts
{
    [BusinessScriptMethod]
    class ScriptMethod50739 : BaseScriptMethod
    {
        public override System.Version ApplicationVersion => new System.Version(2, 0, 2306);

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return ScriptHelpers.AddColumnIfNotExists("AssetManagementPartners", "IsTemplate", "Bit", true);
            yield return ScriptHelpers.AddColumnIfNotExists("AssetManagementPartners", "TemplateI3D", "int", true);
        }
    }
}
