/*
 * Yields one batch of three UPDATE statements on ApplicationSettings row 10161.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    class ScriptMethod11449 : BaseScriptMethod
    {
        public override Version ApplicationVersion { get { return new Version(2, 0, 2304, 0); } }

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return _changeSettingValue;
        }

        /// <summary>
        /// ValueBool must be computed before ValueText is set to NULL. An empty ValueText gives 0;
        /// any other value gives 1, and so does NULL, because the comparison is then unknown and
        /// IIF takes its false branch.
        /// </summary>
        private string _changeSettingValue = @"
UPDATE ApplicationSettings SET ValueBool = (SELECT IIF (ValueText = '' ,0,1) FROM ApplicationSettings WHERE I3D = 10161) WHERE I3D = 10161

UPDATE ApplicationSettings SET Description = 'Determines whether the GFK export should be executed daily or weekly' WHERE I3D = 10161
UPDATE ApplicationSettings SET ValueText = NULL WHERE I3D = 10161
";
    }
}
