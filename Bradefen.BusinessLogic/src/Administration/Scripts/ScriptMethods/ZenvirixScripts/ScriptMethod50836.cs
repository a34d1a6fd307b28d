/*
 * Drops the CustomCategoryConditionalAssignmentLinks view if it exists, then yields index
 * definitions for asset management, custom category and customer site tables. Each Index object is
 * yielded into an IEnumerable<string>, so Index converts implicitly to its SQL string. Column
 * names mostly come from model properties via nameof, which keeps them aligned with the models.
 */
using System.Collections.Generic;
using System;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts;

internal class ScriptMethod50836 : BaseScriptMethod
{
    public override int ScriptNumber => 50836;

    public override Version ApplicationVersion => new Version(11, 0, 2438);

    public override IEnumerable<string> GetSqlQueries()
    {
        // The view is dropped before any index is created, and this script does not recreate it.
        yield return DropTheOldViewScript();

        // This is a filtered index that holds only rows with a non-null Value. It includes Value
        // so that lookups by ColumnI3D and ObjectI3D can read it from the index alone. ObjectI3D
        // is named through I3DModel rather than the custom category data model.
        yield return new Index(
            "AssetManagementCustomCategoryData",
            columnsGroup: new[] { nameof(Model.AssetManagement.AssetManagementCustomCategoryDataModel.ColumnI3D), nameof(Model.I3DModel.ObjectI3D) },
            columnsInclude: new[] { nameof(Model.AssetManagement.AssetManagementCustomCategoryDataModel.Value) },
            whereExpression: $"{nameof(Model.AssetManagement.AssetManagementCustomCategoryDataModel.Value)} IS NOT NULL"
        );

        // Keys on I3D and ObjectKind and includes DefaultValue, so reading a column's default by
        // id is covered by the index.
        yield return new Index(
            "AssetManagementCustomCategoryColumns",
            columnsGroup: new[] { nameof(Model.AssetManagement.AssetManagementCustomCategoryColumnModel.I3D), nameof(Model.AssetManagement.AssetManagementCustomCategoryColumnModel.ObjectKind) },
            columnsInclude: new[] { nameof(Model.AssetManagement.AssetManagementCustomCategoryColumnModel.DefaultValue) }
        );

        // This index and the next lead with KundenI3D and with CustomerSiteI3D, each followed by
        // I3D, so filtering devices by customer or by site yields device ids from the index alone.
        yield return new Index(
            "AssetManagementDevices",
            columnsGroup: new[] { nameof(Model.AssetManagement.AssetManagementDeviceModel.KundenI3D), nameof(Model.AssetManagement.AssetManagementDeviceModel.I3D) }
        );

        yield return new Index(
            "AssetManagementDevices",
            columnsGroup: new[] { nameof(Model.AssetManagement.AssetManagementDeviceModel.CustomerSiteI3D), nameof(Model.AssetManagement.AssetManagementDeviceModel.I3D) }
        );

        // Keys on I3D alone and includes six descriptive device columns, covering lookups of those
        // fields by device id.
        yield return new Index(
            "AssetManagementDevices",
            columnsGroup: new[] { nameof(Model.AssetManagement.AssetManagementDeviceModel.I3D) },
            columnsInclude: new[] { nameof(Model.AssetManagement.AssetManagementDeviceModel.Manufacturer), nameof(Model.AssetManagement.AssetManagementDeviceModel.Model), nameof(Model.AssetManagement.AssetManagementDeviceModel.DeviceClass), nameof(Model.AssetManagement.AssetManagementDeviceModel.ShortName), nameof(Model.AssetManagement.AssetManagementDeviceModel.KundenI3D), nameof(Model.AssetManagement.AssetManagementDeviceModel.CustomerSiteI3D) }
        );

        // The indexes from here through CustomerSiteSpecialDevices each pair a device or object id
        // with one descriptive column, and only AssetManagementService adds an included column.
        yield return new Index(
            "AssetManagementOS",
            columnsGroup: new[] { nameof(Model.AssetManagement.AssetManagementOsModel.DeviceI3D), nameof(Model.AssetManagement.AssetManagementOsModel.ReportedOS) }
        );

        yield return new Index(
            "AssetManagementApplication",
            columnsGroup: new[] { nameof(Model.AssetManagement.AssetManagementApplicationModel.DeviceI3D), nameof(Model.AssetManagement.AssetManagementApplicationModel.DisplayName) }
        );

        yield return new Index(
            "AssetManagementService",
            columnsGroup: new[] { nameof(Model.AssetManagement.AssetManagementServiceModel.DeviceI3D), nameof(Model.AssetManagement.AssetManagementServiceModel.ServiceName) },
            columnsInclude: new[] { nameof(Model.AssetManagement.AssetManagementServiceModel.Caption) }
        );

        yield return new Index(
            "AssetManagementOsFeatures",
            columnsGroup: new[] { nameof(Model.AssetManagement.AssetManagementOsFeatureModel.DeviceI3D), nameof(Model.AssetManagement.AssetManagementOsFeatureModel.Name) }
        );

        yield return new Index(
            "AssetManagementADComputers",
            columnsGroup: new[] { nameof(Model.AssetManagement.AssetManagementAdComputerModel.DeviceI3D), nameof(Model.AssetManagement.AssetManagementAdComputerModel.OrganizationalUnitI3D) }
        );

        yield return new Index(
            "AssetManagementADOrganizationalUnits",
            columnsGroup: new[] { nameof(Model.AssetManagement.AssetManagementAdOrganizationalUnitModel.I3D), nameof(Model.AssetManagement.AssetManagementAdOrganizationalUnitModel.Ou) }
        );

        // Name is written as a literal string, unlike the nameof columns, so it is not tied to any
        // model property.
        yield return new Index(
            "CustomerSites",
            columnsGroup: new[] { nameof(Model.CustomerSite.CustomerSiteModel.I3D), "Name" }
        );

        yield return new Index(
            "CustomerSiteSpecialDevices",
            columnsGroup: new[] { nameof(Model.CustomerSite.CustomerSiteSpecialDeviceModel.DeviceI3D), nameof(Model.CustomerSite.CustomerSiteSpecialDeviceModel.Role) }
        );
    }

    /// <summary>
    /// The IF EXISTS check against sys.views lets the drop run whether or not the view is present.
    /// </summary>
    private static string DropTheOldViewScript()
    {
        return @"IF EXISTS(select * FROM sys.views where name = 'CustomCategoryConditionalAssignmentLinks')
                           BEGIN
                           DROP VIEW CustomCategoryConditionalAssignmentLinks
                           END";
    }
}
