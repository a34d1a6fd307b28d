namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10476 : BaseScriptMethod, IBeforeLoginScriptMethod
    {
        public override int ScriptNumber => 10476;
        public override System.Version ApplicationVersion => new(2, 0, 34, 29);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public override SqlStatements.ScriptCollectionSource ScriptCollection => SqlStatements.ScriptCollectionSource.SQLScriptCollection3;

        /// <summary>
        /// A new single-element array is built on each call, holding the one script name.
        /// </summary>
        public override IEnumerable<string> GetScripts()
        {
            return new[]
            {
                "AddColumnTwoFactorAuthKeyToSichbenu"
            };
        }
    }
}
