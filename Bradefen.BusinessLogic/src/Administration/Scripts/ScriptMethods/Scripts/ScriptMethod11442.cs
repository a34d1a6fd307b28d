/*
 * Supplies version 2.0.2303.0 and a lazily produced sequence of seven SQL strings, each built by
 * ScriptHelpers.AddRightIfNotExists from two numeric ids, a German caption and a German
 * description.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    class ScriptMethod11442 : BaseScriptMethod
    {
        public override Version ApplicationVersion { get { return new Version(2, 0, 2303, 0); } }

        public override IEnumerable<string> GetSqlQueries()
        {
            // The first number differs in every call, while the second repeats: 20400093 and 10220
            // each appear twice. The strings are produced one at a time as the caller enumerates.
            yield return ScriptHelpers.AddRightIfNotExists(20800125, 20400093, "Kunden Infos ändern", "Lässt zu, dass die Infos für den Kunden bearbeitet werden können.");
            yield return ScriptHelpers.AddRightIfNotExists(20800124, 20400092, "Neue Kunden Anschrift anlegen", "Erlaubt es eine neue Anschrift für den Kunden anzulegen.");
            yield return ScriptHelpers.AddRightIfNotExists(20800119, 20400093, "Kunden Anschriftssprache ändern", "Erlaubt es eine bestehende Anschriftsprache für den Kunden zu ändern.");
            yield return ScriptHelpers.AddRightIfNotExists(20800120, 20400089, "Kunden Bankverbindung anlegen", "Erlaubt bei einem Kunden eine neue Bankverbindung zu hinterlegen.");
            yield return ScriptHelpers.AddRightIfNotExists(20800121, 20400089, "Kunden Bankverbindung ändern", "Erlaubt bei einem Kunden eine bestehende Bankverbindung zu verändern.");
            yield return ScriptHelpers.AddRightIfNotExists(20800122, 10220, "Warengruppe ändern", "Bestehende Warengruppen dürfen geändert werden.");
            // Only this call passes a fifth argument, false; the other six omit it.
            yield return ScriptHelpers.AddRightIfNotExists(20800123, 10220, "Artikeleigenschaften nicht änderbar", "Die Artikeleigenschaften können nicht nach Neuanlage geändert werden.", false);
        }
    }
}
