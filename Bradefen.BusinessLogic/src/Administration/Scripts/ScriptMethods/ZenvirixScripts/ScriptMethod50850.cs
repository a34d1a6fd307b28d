/*
 * Yields one statement for application version 11.0.2505 that sets the description of right
 * 420120844 through the helper ChangeDescriptionIfRightExists.
 */
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts;
internal class ScriptMethod50850 : BaseScriptMethod
{
    public override int ScriptNumber => 50850;
    public override System.Version ApplicationVersion => new System.Version(11, 0, 2505);

    public override IEnumerable<string> GetSqlQueries()
    {
        // The new description is German text and is passed as it stands.
        yield return ScriptHelpers.ChangeDescriptionIfRightExists(420120844, "Ermöglicht das Verschieben eines/mehrerer Geräte zwischen Kunden");
    }
}
