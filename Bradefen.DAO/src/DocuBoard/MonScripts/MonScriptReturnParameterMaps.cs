/*
 * Maps MonScriptReturnParameter entities to the MonScriptReturnParameters table with
 * FluentNHibernate, declaring I3D as the key, making every mapped column required and capping the
 * two name columns' lengths.
 */
using System;
using Bradefen.Data.Entities.DocuBoard.MonScripts;
using Bradefen.Interfaces.DocuBoard.MonScripts;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.DocuBoard.MonScripts;

public class MonScriptReturnParameterMaps : ClassMap<MonScriptReturnParameter>
{
    public MonScriptReturnParameterMaps()
    {
        Table("MonScriptReturnParameters");

        Id(x => x.I3D);
        Map(x => x.ScriptI3D).Not.Nullable();
        Map(x => x.AssetManagementCustomCategoryColumnI3D).Not.Nullable();
        Map(x => x.ParameterName).Length(512).Not.Nullable();
        Map(x => x.DisplayName).Length(1024).Not.Nullable();
        // ValueType is stored through a custom type mapping based on
        // MonScriptReturnParameterValueType, and null is refused.
        Map(x => x.ValueType).CustomType<MonScriptReturnParameterValueType>().Not.Nullable();
    }
}
