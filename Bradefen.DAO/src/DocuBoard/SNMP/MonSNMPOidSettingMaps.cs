using Bradefen.Data.Entities.DocuBoard.SNMP;
using Bradefen.Interfaces.DocuBoard.SNMP;

namespace Bradefen.DAO.Mappings.DocuBoard.SNMP;

/// <summary>
/// An SNMP check of a device model: table MonSNMPOidSettings (statements of update script 50454); the columns carry the
/// names of the properties. Its return values (table MonSNMPOidSettingReturnValues) and the checks a calculated check
/// uses (table MonSNMPOidToCalculationAssignments) are saved with it. Names chosen here: the key columns
/// MonSNMPOidSettingI3D, CalculationOidSettingI3D and OidSettingI3D.
/// </summary>
public class MonSNMPOidSettingMaps : BaseMaps<MonSNMPOidSetting>
{
    public MonSNMPOidSettingMaps()
    {
        Table("MonSNMPOidSettings");
        Map(x => x.MonSNMPOidDeviceI3D);
        Map(x => x.Type).CustomType<MonSNMPOidTypeKind>();
        Map(x => x.FileName);
        Map(x => x.Description).Length(int.MaxValue);
        Map(x => x.Oid);
        Map(x => x.WithOidRegion);
        Map(x => x.OidRegionFrom);
        Map(x => x.OidRegionTo);
        Map(x => x.RegexExpression);
        Map(x => x.Operator).CustomType<MonSNMPCheckOperatorKind>();
        Map(x => x.OkValue);
        Map(x => x.WarningValue);
        Map(x => x.ErrorValue);
        Map(x => x.Function);
        HasManyToMany(x => x.FunctionOidList).Table("MonSNMPOidToCalculationAssignments")
            .ParentKeyColumn("CalculationOidSettingI3D").ChildKeyColumn("OidSettingI3D").Cascade.SaveUpdate();
        Map(x => x.ResultDataType).CustomType<MonSNMPResultDataTypeKind>();
        HasMany(x => x.ReturnValues).KeyColumn("MonSNMPOidSettingI3D").Cascade.AllDeleteOrphan();
    }
}
