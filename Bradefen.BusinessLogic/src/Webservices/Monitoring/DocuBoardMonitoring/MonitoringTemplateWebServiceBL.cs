/*
 * Adapts the monitoring template business logic for the web service layer, converting entities to
 * DTOs with ObjectMapper and wrapping outcomes in Result objects. Each method builds a fresh
 * business logic object on the shared Session and delegates the actual work to it. Saving runs in
 * a fixed order: an optional check on removed checks, loading or creating the entity, saving it,
 * then saving its check-template maps under the saved template's I3D.
 */
using System.Collections.Generic;
using System.Linq;
using Bradefen.BusinessLogic.Monitoring.DocuBoardMonitoring;
using Bradefen.Common;
using Bradefen.Data.Entities.Administration;
using Bradefen.Data.Entities.Monitoring.DocuBoardMonitoring;
using Bradefen.Data.Lists;
using Bradefen.Data.WebServices.Monitoring.DocuBoardMonitoring;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.DocuBoardMonitoring;

public class MonitoringTemplateWebServiceBL : BaseBL
{
    #region Construction

    /// <summary>
    /// Initializes the MonitoringTemplateWebServiceBL.
    /// </summary>
    /// <param name="session">A DaoSession that is used for obtaining a businesslogic for Monitoring Tempate</param>
    public MonitoringTemplateWebServiceBL(DAOSession session)
        : base(session)
    {
    }

    #endregion

    #region Methods

    public Result<PagingList<MonitoringTemplateDTO>> GetMonitoringTemplateByFilter(MonitoringTemplateFilter filter,
        PagingFilter pageFilter, bool isPaging = false)
    {
        Result<PagingList<MonitoringTemplate>> monitoringTemplatesResult =
            new MonitoringTemplateBL(Session).GetMonitoringTemplateByFilter(filter, pageFilter, isPaging);
        // A null result from the business logic is passed up as null rather than wrapped in an
        // error Result.
        if (monitoringTemplatesResult == null)
        {
            return null;
        }

        if (monitoringTemplatesResult.Status != ResultStatus.Success)
        {
            // FromResult carries the failing status across the change of element type from entity
            // to DTO.
            return Result<PagingList<MonitoringTemplateDTO>>.FromResult(monitoringTemplatesResult);
        }

        // Only the item list is mapped; Count, CurrentPage and PageCount are copied unchanged so
        // the paging metadata still describes the source query.
        IList<MonitoringTemplateDTO> monitoringTemplateDtos =
            ObjectMapper.Map<IList<MonitoringTemplate>, IList<MonitoringTemplateDTO>>(
                monitoringTemplatesResult.Data.Result);
        return Result<PagingList<MonitoringTemplateDTO>>.AsSuccess(new PagingList<MonitoringTemplateDTO>()
        {
            Result = monitoringTemplateDtos,
            Count = monitoringTemplatesResult.Data.Count,
            CurrentPage = monitoringTemplatesResult.Data.CurrentPage,
            PageCount = monitoringTemplatesResult.Data.PageCount
        });
    }

    /// <summary>
    /// Returns success even when no template matches; Data is then null, so callers must test Data
    /// rather than Status to learn whether a template exists.
    /// </summary>
    public Result<MonitoringTemplateDTO> CheckMonitoringTemplateExists(MonitoringTemplateFilter monitoringTemplateFilter)
    {
        MonitoringTemplateBL monitoringTemplateBL = new MonitoringTemplateBL(Session);

        MonitoringTemplate monitoringTemplate = null;
        MonitoringTemplateDTO monitoringTemplateDto = null;

        // The lookup receives both the I3D and the TemplateName from the filter.
        monitoringTemplate =
            monitoringTemplateBL.CheckMonitoringTemplateExists(monitoringTemplateFilter.I3D,
                monitoringTemplateFilter.TemplateName);

        if (monitoringTemplate != null)
        {
            monitoringTemplateDto = new MonitoringTemplateDTO();
            monitoringTemplateDto = ObjectMapper.Map(monitoringTemplate, monitoringTemplateDto);
        }

        return Result<MonitoringTemplateDTO>.AsSuccess(monitoringTemplateDto);
    }

    public Result<MonitoringTemplateDTO> SaveMonitoringTemplate(MonitoringTemplateDTO monitoringTemplateDto,
        AppUser currentUser)
    {
        MonitoringTemplateDTO resultDTO = null;

        //Validate sub checks DELETE
        if (monitoringTemplateDto != null && monitoringTemplateDto.IsSaveRefresh &&
            monitoringTemplateDto.IsValidateChecksDelete)
        {
            // Runs only when both IsSaveRefresh and IsValidateChecksDelete are set; if any entry
            // comes back, the save stops with error code -2 before anything is written.
            IList<MonitoringTemplateChecksDelete> monitoringTemplateChecksDelete =
                new MonitoringCheckTemplateMapBL(Session).ValidateTemplateCheckDelete(monitoringTemplateDto.I3D);

            if (monitoringTemplateChecksDelete != null && monitoringTemplateChecksDelete.Any())
            {
                return Result<MonitoringTemplateDTO>.AsError("Deleted checks was configured from other Templates",
                    -2);
            }
        }

        MonitoringTemplateBL templateBL = new MonitoringTemplateBL(Session);
        MonitoringTemplate t = null;
        // A positive I3D selects the stored template by id; with zero or a negative id, a template
        // found by name becomes the target, so the DTO's values are mapped onto that existing
        // template.
        if (monitoringTemplateDto.I3D > 0)
        {
            t = templateBL.CheckMonitoringTemplateExistsById(monitoringTemplateDto.I3D);
        }
        else
        {
            t = templateBL.CheckMonitoringTemplateExistsByName(monitoringTemplateDto.TemplateName);
        }

        // Neither lookup found a template, so the DTO is mapped onto a new entity.
        if (t == null)
        {
            t = new MonitoringTemplate();
        }

        t = ObjectMapper.Map(monitoringTemplateDto, t);

        MonitoringTemplate monitoringTemplate = templateBL.SaveMonitoringTemplate(t, currentUser, true);

        resultDTO = new MonitoringTemplateDTO();
        resultDTO = ObjectMapper.Map(monitoringTemplate, resultDTO);

        // Maps are saved only when the saved template has a positive I3D and the DTO carries at
        // least one map; with an empty or null list this method writes no maps.
        if (monitoringTemplate != null && monitoringTemplate.I3D > 0 && monitoringTemplateDto.CheckTemplateMaps != null &&
            monitoringTemplateDto.CheckTemplateMaps.Count > 0)
        {
            IList<MonitoringCheckTemplateMap> monitoringCheckTemplateMaps = new List<MonitoringCheckTemplateMap>();
            monitoringCheckTemplateMaps =
                ObjectMapper.Map(monitoringTemplateDto.CheckTemplateMaps, monitoringCheckTemplateMaps);

            // Passes the saved template's I3D, so maps of a newly created template are attached to
            // the id it was just given; IsSaveRefresh is forwarded unchanged.
            IList<MonitoringCheckTemplateMap> templateMaps =
                new MonitoringCheckTemplateMapBL(Session).SaveMultipleMonitoringCheckTemplateMap(
                    monitoringCheckTemplateMaps, monitoringTemplate.I3D, currentUser, true,
                    monitoringTemplateDto.IsSaveRefresh);
            // The response holds the maps returned by the save call, not the ones the caller
            // submitted.
            resultDTO.CheckTemplateMaps = new List<MonitoringCheckTemplateMapDTO>();
            resultDTO.CheckTemplateMaps = ObjectMapper.Map(templateMaps, resultDTO.CheckTemplateMaps);
        }

        return Result<MonitoringTemplateDTO>.AsSuccess(resultDTO);
    }

    public Result UpdateMultipleMonitoringCheckTemplateMapBySaveRefresh()
    {
        return new MonitoringCheckTemplateMapBL(Session).UpdateMultipleMonitoringCheckTemplateMapBySaveRefresh();
    }

    public Result DeleteMonitoringTemplateById(int id, AppUser currentUser)
    {
        MonitoringTemplateBL monitoringTemplateBL = new MonitoringTemplateBL(Session);
        bool deleteMonitoringTemplate = monitoringTemplateBL.DeleteMonitoringTemplateById(id, currentUser);

        // The boolean outcome becomes a Result; failure carries no message.
        if (deleteMonitoringTemplate)
        {
            return Result.AsSuccess();
        }

        return Result.AsError();
    }

    #endregion
}
