/*
 * Yields three statements from ScriptHelpers.AddTableIfNotExists that define UserProfiles,
 * UserProfileSettings and UserToProfileAssignments. Each column is given as a tuple of name, SQL
 * type, a flag and string.Empty. Like ScriptMethod50712, it overrides ScriptNumber, MethodKind and
 * ScriptCollection.
 */
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts
{
    [BusinessScriptMethod]
    class ScriptMethod50716 : BaseScriptMethod
    {
        public override int ScriptNumber => 50716;
        
        public override System.Version ApplicationVersion => new System.Version(11, 0, 2209, 0);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollectionMonitoring3;

        public override IEnumerable<string> GetSqlQueries()
        {
            // Image is the only column in this file that is passed true as the third tuple
            // element.
            yield return ScriptHelpers.AddTableIfNotExists("UserProfiles",
                ("UserI3D", "INT", false, string.Empty),
                ("Name", "NVARCHAR(512)", false, string.Empty),
                ("IsGlobal", "BIT", false, string.Empty),
                ("IsWebAccount", "BIT", false, string.Empty),
                ("Image", "VARBINARY(MAX)", true, string.Empty)
            );
            // UserProfileI3D here, and ProfileI3D and UserI3D below, are plain INT columns in
            // these definitions; no link between the three tables appears in the arguments.
            yield return ScriptHelpers.AddTableIfNotExists("UserProfileSettings",
                ("UserProfileI3D", "INT", false, string.Empty),
                ("Source", "INT", false, string.Empty),
                ("Type", "INT", false, string.Empty),
                ("Target", "NVARCHAR(512)", false, string.Empty),
                ("Value", "NVARCHAR(MAX)", false, string.Empty)
            );
            yield return ScriptHelpers.AddTableIfNotExists("UserToProfileAssignments",
                ("ProfileI3D", "INT", false, string.Empty),
                ("UserI3D", "INT", false, string.Empty),
                ("IsWebAccountUser", "BIT", false, string.Empty)
            );
        }
    }
}
