/*
 * Yields three statements from ScriptHelpers.AddRightIfNotExists, one for each MSP-Collector
 * right, each identified by its first number.
 */
#nullable enable

using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    internal class ScriptMethod11475 : BaseScriptMethod
    {
        public override Version ApplicationVersion => new(2, 0, 2307, 0);

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return ScriptHelpers.AddRightIfNotExists(20800128, 10700, "MSP-Collector");
            // This call and the next pass 20800128, the first right's number, as their second
            // argument, and both are yielded after that right.
            yield return ScriptHelpers.AddRightIfNotExists(20800129, 20800128, "MSP-Collector Konfigurator öffnen", "Recht um das MSP-Collector Konfigurationsmodul öffnen zu können.");
            yield return ScriptHelpers.AddRightIfNotExists(20800130, 20800128, "MSP-Collector Auswertungsmodul öffnen", "Recht um das MSP-Collector Auswertungsmodul öffnen zu können.");
        }
    }
}
