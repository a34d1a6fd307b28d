/*
 * Returns two SQL statements in order: add an int column ExternalContactI3D to
 * AccountAddressContacts if it is missing, then create an index on it.
 */
using System.Collections.Generic;
using Bradefen.DAO;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts
{
    /// <summary>
    /// Supports linked external contacts directly on address contacts.
    /// </summary>
    internal class ScriptMethod50843 : BaseScriptMethod
    {
        public override int ScriptNumber => 50843;

        public override System.Version ApplicationVersion => new(11, 0, 2505);

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return ScriptHelpers.AddColumnIfNotExists("AccountAddressContacts", "ExternalContactI3D", "int", true, null);
            // Yielded after the column statement because the index needs the column to exist; the
            // Index object is returned where a string is expected, so it relies on converting to a
            // string.
            yield return new Index("AccountAddressContacts", new[] { "ExternalContactI3D" });
        }
    }
}
