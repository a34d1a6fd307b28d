/*
 * Adds the export right for the password manager and lists it in RiverSuiteRelevantRights.
 */
using Bradefen.DAO;
using static Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ScriptHelpers;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts;

internal class ScriptMethod50857 : BaseScriptMethod
{
    public override Version ApplicationVersion => new(11, 0, 2505);

    public override IEnumerable<string> GetSqlQueries()
    {
        yield return AddRightIfNotExists(20_800_135, 20_800_011, "Passwort-Manager Export", "Dieses Recht gibt an, ob ein Nutzer Zugänge und Passwörter für Kunden im Passwort-Manager exportieren darf.");
        // 20800135 is the same id as 20_800_135 above. The IF NOT EXISTS guard makes a rerun
        // insert nothing.
        yield return "IF NOT EXISTS (SELECT * FROM RiverSuiteRelevantRights WHERE SichrechI3D = 20800135) \r\nBEGIN\r\n\tINSERT INTO RiverSuiteRelevantRights\r\n\t    (SichrechI3D)\r\n\tVALUES\r\n\t\t(20800135);\r\nEND;";
    }
}
