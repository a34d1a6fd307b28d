
/*
 * Adds an INT column AuthentificationKind with default 0 to dbo.Sichbenu, and also implements
 * IBeforeLoginScriptMethod.
 */
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    class ScriptMethod11464 : BaseScriptMethod, IBeforeLoginScriptMethod
    {
        public override System.Version ApplicationVersion => new(2, 0, 2304, 0);

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return ScriptHelpers.AddColumnIfNotExists("dbo", "Sichbenu", "AuthentificationKind", "INT", false, "0");
        }
    }
}
