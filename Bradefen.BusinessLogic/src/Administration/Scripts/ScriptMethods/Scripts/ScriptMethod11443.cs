/*
 * Yields four SQL strings built by ScriptHelpers.ChangeCaptionIfRightExists and
 * ChangeDescriptionIfRightExists, reporting version 2.0.2304.0.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    class ScriptMethod11443 : BaseScriptMethod
    {
        public override Version ApplicationVersion { get { return new Version(2, 0, 2304, 0); } }

        public override IEnumerable<string> GetSqlQueries()
        {
            // Id 20400090 gets two strings, one for its caption and one for its description; the
            // other two ids get a description only.
            yield return ScriptHelpers.ChangeCaptionIfRightExists(20400090, "Bearbeiter in der Rechnung änderbar");
            yield return ScriptHelpers.ChangeDescriptionIfRightExists(20400090, "Dieses Recht wird auch bei den Verträgen berücksichtigt.");
            yield return ScriptHelpers.ChangeDescriptionIfRightExists(20800077, "Dieses Recht bestimmt, ob der Innendienstmitarbeiter geändert werden darf. Dieses Recht wird auch bei den Verträgen berücksichtigt.");
            yield return ScriptHelpers.ChangeDescriptionIfRightExists(20400118, "Dieses Recht bestimmt, ob der Aussendienstmitarbeiter geändert werden darf. Dieses Recht wird auch bei den Verträgen berücksichtigt.");
        }
}
}
