/*
 * Loads monitoring script parameters and adjusts those tied to custom category columns.
 * ResolveParameters fetches parameters through MonScriptsBL using the resolvable's filter and maps
 * them to DTOs. When the resolvable carries a positive object id, it fetches category data for the
 * related objects and fills in default values and value types. UpdateReturnParameterValueType
 * fetches only column definitions and passes an integer value type to each return parameter. Both
 * methods use one processing service, built on the session the base class receives.
 */
using AutoMapper;
using Bradefen.BusinessLogic.DocuBoard.MonScripts;
using Bradefen.BusinessLogic.WebServices.RMMMonitoring.JsonModels;
using Bradefen.BusinessLogic.WebServices.CustomCategory;
using Bradefen.DAO;
using Bradefen.Data.Entities.DocuBoard.MonScripts;
using TaldaLia.Bradefen.WebServices.Entities.CustomCategory;
using TaldaLia.Bradefen.WebServices.Entities.DocuBoard.MonScripts;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Bradefen.BusinessLogic.WebServices.Common;

/// <summary>
///     Shared handling of customer custom categories for monitoring script parameters.
/// </summary>
public class CustomCategoryResolutionService : BaseBL, ICustomCategoryResolutionService
{
    private readonly MonScriptsBL _monScriptsBL;
    private readonly ScriptCustomCategoryProcessingService _customCategoryProcessingService;

    /// <param name="session">DAO session used for database access.</param>
    public CustomCategoryResolutionService(DAOSession session) : base(session)
    {
        // Both helpers are built on the same session, so their database access goes through the
        // session this service was given.
        _monScriptsBL = new MonScriptsBL(session);
        _customCategoryProcessingService =
            new ScriptCustomCategoryProcessingService(session);
    }

    /// <summary>
    ///     Resolves the script parameters selected by the filter of the given resolvable.
    ///     If a customer context is available, custom category backed parameters receive their effective
    ///     value types and current default values.
    /// </summary>
    /// <param name="resolvable">Object containing the parameter filter and an optional object context.</param>
    /// <returns>List of mapped script parameter DTOs.</returns>
    public async Task<List<MonScriptParameterDTO>> ResolveParameters(
        Interfaces.Common.IParameterResolvable resolvable)
    {
        // A null resolvable yields an empty list instead of an exception.
        if (resolvable == null)
        {
            return new List<MonScriptParameterDTO>();
        }

        Interfaces.DocuBoard.MonScripts.MonScriptParameterFilter filter =
            resolvable.GetParameterFilter();
        int objectI3D = resolvable.GetObjectI3D();

        List<MonScriptParameter> parameters =
            await _monScriptsBL.GetScriptParametersByFilter(filter);
        List<MonScriptParameterDTO> mappedParameters =
            ObjectMapper.Map<List<MonScriptParameter>, List<MonScriptParameterDTO>>(parameters);

        // Without a positive object id, or with nothing found, the DTOs come back as mapped, and
        // custom category parameters keep their stored value type and default.
        if (objectI3D <= 0 || !mappedParameters.Any())
        {
            return mappedParameters;
        }

        // The filtered list holds the same DTO instances as mappedParameters, so changes made in
        // the loop below show up in the returned list.
        List<MonScriptParameterDTO> customCategoryParams = mappedParameters
            .Where(
                p => p.ValueType ==
                     Interfaces.DocuBoard.MonScripts.MonScriptParameterValueType.CustomCategoryColumn &&
                     p.AssetManagementCustomCategoryColumnI3D.HasValue)
            .ToList();

        if (!customCategoryParams.Any())
        {
            return mappedParameters;
        }

        // The single object id becomes a list of object ids through the processing service, and
        // category data is then looked up for all of them.
        List<int> filterObjectI3Ds =
            await _customCategoryProcessingService.ResolveObjectI3Ds(objectI3D);

        // Each column id appears once, so three parameters on columns 5, 5 and 9 request columns
        // [5, 9].
        List<int> columnI3Ds = customCategoryParams
            .Select(p => p.AssetManagementCustomCategoryColumnI3D!.Value)
            .Distinct()
            .ToList();

        CustomCategoryProcessingData processingData =
            await _customCategoryProcessingService.FetchCustomCategoryData(filterObjectI3Ds,
                columnI3Ds);

        foreach (MonScriptParameterDTO param in customCategoryParams)
        {
            if (!param.AssetManagementCustomCategoryColumnI3D.HasValue)
            {
                continue;
            }

            int columnI3D = param.AssetManagementCustomCategoryColumnI3D.Value;

            // When several objects have data for the same column, the first entry in the fetched
            // collection wins.
            AssetManagementCustomCategoryDataDTO dataDto = processingData.CustomCategoryDatas
                .FirstOrDefault(d => d.ColumnI3D == columnI3D);

            AssetManagementCustomCategoryColumnDTO columnDto = processingData.CustomCategoryColumns
                .FirstOrDefault(c => c.I3D == columnI3D);

            // Falls back from the stored value to the column's default, then to an empty string.
            // For example, with no data entry and a column default of "abc", the parameter gets
            // "abc".
            param.DefaultValue = dataDto?.Value ?? columnDto?.DefaultValue ?? string.Empty;

            // If the column was not returned, the default is still set but the value type stays
            // CustomCategoryColumn.
            if (columnDto != null)
            {
                // Any data kind other than Text, Boolean or SingleChoice throws and aborts the
                // whole call, so no list is returned even though earlier DTOs were already
                // changed.
                param.ValueType = columnDto.DataKind switch
                {
                    Interfaces.CustomCategory.AssetManagementCustomCategoryFieldType.Text =>
                        Interfaces.DocuBoard.MonScripts.MonScriptParameterValueType.Text,
                    Interfaces.CustomCategory.AssetManagementCustomCategoryFieldType.Boolean =>
                        Interfaces.DocuBoard.MonScripts.MonScriptParameterValueType.Boolean,
                    Interfaces.CustomCategory.AssetManagementCustomCategoryFieldType.SingleChoice =>
                        Interfaces.DocuBoard.MonScripts.MonScriptParameterValueType.SingleChoice,
                    _ => throw new NotSupportedException(
                        $"CustomCategory DataKind {columnDto.DataKind} is not supported for script parameters")
                };
            }
        }

        // The result holds every mapped parameter in the original order, not only the custom
        // category ones.
        return mappedParameters;
    }

    /// <summary>
    ///     Updates the value type of return parameters that are backed by customer custom categories.
    ///     Resolves the data kind from the custom category column and maps it to the corresponding
    ///     MonScript return parameter value type.
    /// </summary>
    /// <typeparam name="T">Type implementing IReturnParameterWithCustomCategory.</typeparam>
    /// <param name="returnParameters">List of return parameters to update.</param>
    public async Task UpdateReturnParameterValueType<T>(List<T> returnParameters)
        where T : IReturnParameterWithCustomCategory
    {
        // A null or empty list returns without any database access.
        if (returnParameters == null || !returnParameters.Any())
        {
            return;
        }

        // Unlike ResolveParameters, this also needs a column id greater than zero, so zero or
        // negative ids are skipped.
        List<T> customCategoryReturnParams = returnParameters
            .Where(p =>
                p.AssetManagementCustomCategoryColumnI3D.HasValue &&
                p.AssetManagementCustomCategoryColumnI3D.Value > 0)
            .ToList();

        if (!customCategoryReturnParams.Any())
        {
            return;
        }

        List<int> columnI3Ds = customCategoryReturnParams
            .Select(p => p.AssetManagementCustomCategoryColumnI3D!.Value)
            .Distinct()
            .ToList();

        // An empty object id list is passed because only the column definitions are used here, not
        // stored values.
        CustomCategoryProcessingData processingData =
            await _customCategoryProcessingService.FetchCustomCategoryData(new List<int>(),
                columnI3Ds);

        foreach (T param in customCategoryReturnParams)
        {
            // The null-forgiving access is covered by the filter above.
            int columnI3D = param.AssetManagementCustomCategoryColumnI3D!.Value;

            AssetManagementCustomCategoryColumnDTO columnDto =
                processingData.CustomCategoryColumns
                    .FirstOrDefault(c => c.I3D == columnI3D);

            // Parameters whose column was not found are left untouched.
            if (columnDto != null)
            {
                // Boolean maps to 0, Text to 1 and SingleChoice to 2. Any other kind throws after
                // the earlier parameters in the list have already received their value.
                int valueTypeInt = columnDto.DataKind switch
                {
                    Interfaces.CustomCategory.AssetManagementCustomCategoryFieldType.Text => 1,
                    Interfaces.CustomCategory.AssetManagementCustomCategoryFieldType.Boolean => 0,
                    Interfaces.CustomCategory.AssetManagementCustomCategoryFieldType
                        .SingleChoice => 2,
                    _ => throw new NotSupportedException(
                        $"CustomCategory DataKind {columnDto.DataKind} is not supported for return parameters")
                };

                param.SetValueTypeFromDataKind(valueTypeInt);
            }
        }
    }
}
