
/*
 * Yields one statement that creates the ActivatedTwinverifyUser table with eleven non-null columns
 * when it does not yet exist, using the helper's long-identifier variant.
 */
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts
{
    /// <summary>
    /// Script number and kind come from the base class, since only the version and the queries are
    /// overridden here.
    /// </summary>
    internal class ScriptMethod50793 : BaseScriptMethod
    {
        public override Version ApplicationVersion => new Version(11, 0, 2401);

        /// <summary>
        /// An iterator, so the statement is built only when the caller enumerates the sequence.
        /// </summary>
        public override IEnumerable<string> GetSqlQueries()
        {
            // All columns are NOT NULL; the empty string is passed as the default argument for
            // every column, bit columns included.
            yield return ScriptHelpers.AddTableWithLongIdentifierIfNotExists("ActivatedTwinverifyUser", 
                ("UserSid", "nvarchar(512)", false, ""),
                ("CustomerI3D", "int", false, ""),
                ("UPN", "nvarchar(512)", false, ""),
                ("FirstName", "nvarchar(256)", false, ""),
                ("LastName", "nvarchar(256)", false, ""),
                ("Email", "nvarchar(512)", false, ""),
                ("AccountRealm", "nvarchar(64)", false, ""),
                ("CustomerRealm", "nvarchar(64)", false, ""),
                ("SpecialRealm", "nvarchar(64)", false, ""),
                ("IsWorkgroupUser", "bit", false, ""),
                ("IsPushEnabled", "bit", false, ""));
        }
    }
    }
