/*
 * Yields three composite indexes, on AssetManagementService, AssetManagementApplication and
 * AssetManagementOSFeatures, each keyed by DeviceI3D and then a name column. The raw CREATE INDEX
 * text is held in the fields and passed with its index name to
 * ScriptHelpers.CreateIndexIfNotExists.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts
{
    class ScriptMethod50771 : BaseScriptMethod
    {
        public override Version ApplicationVersion
        {
            get { return new Version(11, 0, 2308); }
        }
        private string _index1 = "CREATE INDEX nci_AssetManagementService_DeviceI3D_ServiceName ON AssetManagementService(DeviceI3D, ServiceName)";
        private string _index2 = "CREATE INDEX nci_AssetManagementApplication_DeviceI3D_DisplayName ON AssetManagementApplication(DeviceI3D, DisplayName)";
        private string _index3 = "CREATE INDEX nci_AssetManagementOSFeatures_DeviceI3D_Name ON AssetManagementOSFeatures(DeviceI3D, Name)";
        public override IEnumerable<string> GetSqlQueries()
        {
            // Each call writes the index name twice, once as the first argument and once inside
            // the field's statement, so a rename has to change both.
            yield return ScriptHelpers.CreateIndexIfNotExists("nci_AssetManagementService_DeviceI3D_ServiceName", _index1);
            yield return ScriptHelpers.CreateIndexIfNotExists("nci_AssetManagementApplication_DeviceI3D_DisplayName", _index2);
            yield return ScriptHelpers.CreateIndexIfNotExists("nci_AssetManagementOSFeatures_DeviceI3D_Name", _index3);
        }
    }
}
