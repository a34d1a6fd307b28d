/*
 * Adds a nonclustered index on AssetManagementApplication keyed by Publisher, then Version, then
 * DisplayName, through ScriptHelpers.CreateIndexIfNotExists.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts;

// AssetManagementApplication performance
internal class ScriptMethod50880 : BaseScriptMethod
{

    /// <summary>
    /// Key order matters here: a filter on Publisher alone can seek this index, but a filter on
    /// DisplayName alone cannot.
    /// </summary>
    private string _index = "CREATE INDEX nci_AssetManagementApplication_Publisher_Version_DisplayName ON AssetManagementApplication(Publisher, Version, DisplayName)";
    public override Version ApplicationVersion
    {
        get
        {
            return new Version(11, 0, 2603);
        }
    }

    public override IEnumerable<string> GetSqlQueries()
    {
        yield return ScriptHelpers.CreateIndexIfNotExists("nci_AssetManagementApplication_Publisher_Version_DisplayName", _index);
    }
}
