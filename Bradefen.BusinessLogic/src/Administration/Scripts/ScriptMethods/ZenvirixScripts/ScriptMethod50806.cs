/*
 * Yields one statement that creates AzureUserActiveDirectory, a table of 26 user columns tied to
 * CustomerI3D and CustomerSiteI3D, for application version 11.0.2501. Every tuple passes an empty
 * default string, so apart from name and type, the flag is the only thing that differs between
 * columns.
 */
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts
{
    internal class ScriptMethod50806 : BaseScriptMethod
    {
        public override Version ApplicationVersion => new Version(11, 0, 2501);

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return ScriptHelpers.AddTableIfNotExists("AzureUserActiveDirectory",
                                             ("CustomerI3D", "int", false, ""),
                                             ("CustomerSiteI3D", "int", true, ""),
                                             ("ImmutableID", "nvarchar(100)", false, ""),
                                             ("Name", "nvarchar(200)", true, ""),
                                             ("PrincipalName", "nvarchar(200)", true, ""),
                                             ("Email", "nvarchar(100)", false, ""),
                                             ("DistinguishedName", "varchar(200)", true, ""),
                                             ("LastSync", "datetimeoffset", true, ""),
                                             ("SamAccountName", "nvarchar(100)", true, ""),
                                             ("SecurityID", "nvarchar(100)", true, ""),
                                             ("ObjectID", "nvarchar(100)", true, ""),
                                             ("ChangedPassword", "datetimeoffset", true, ""),
                                             ("PasswordPolicies", "nvarchar(50)", true, ""),
                                             ("UserType", "nvarchar(20)", true, ""),
                                             ("CompanyName", "nvarchar(100)", true, ""),
                                             ("Department", "nvarchar(100)", true, ""),
                                             ("PhoneNumber", "nvarchar(30)", true, ""),
                                             ("PostalCode", "nvarchar(5)", true, ""),
                                             ("City", "nvarchar(100)", true, ""),
                                             ("Country", "nvarchar(100)", true, ""),
                                             ("IsSyncEnabled", "bit", true, ""),
                                             ("IsAccountEnabled", "bit", true, ""),
                                             ("JobTitle", "nvarchar(30)", true, ""),
                                             ("OfficeLocation", "nvarchar(100)", true, ""),
                                             ("Address", "nvarchar(100)", true, ""),
                                             ("CreateDate", "datetimeoffset", true, ""));
        }
    }
}
