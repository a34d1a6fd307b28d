/*
 * Reads report column query parameters from the session's generic DAO and returns them as DTOs:
 * one by id, all of them, or those of one column. It also saves one DTO back. Every method
 * converts between entity and DTO with ObjectMapper. The save maps the DTO to an entity, persists
 * it with SaveOrUpdate and maps the returned entity back into a success result.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.Core;
using Bradefen.DAO;
using Bradefen.Data.Entities.ReportEngine;
using Bradefen.Data.Webservices.ReportEngine;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset;

/// <summary>
/// The query parameters (with default value) that a report column offers, read and saved as DTOs.
/// </summary>
public class ReportCategoryQueryParameterWebServiceBL : BaseBL
{
    public ReportCategoryQueryParameterWebServiceBL(DAOSession session) : base(session)
    {
    }

    public async Task<ReportCategoryQueryParameterDTO> GetReportCategoryQueryParameterById(int reportCategoryQueryParameterI3D)
    {
        var entity = await Session.GetGenericDAO<ReportCategoryQueryParameter>().GetById(reportCategoryQueryParameterI3D);
        // When GetById gives null, null is returned without mapping, so callers must check for it.
        return entity == null ? null : ObjectMapper.Map<ReportCategoryQueryParameter, ReportCategoryQueryParameterDTO>(entity);
    }

    public async Task<List<ReportCategoryQueryParameterDTO>> GetAllReportCategoryQueryParameters()
    {
        return ObjectMapper.Map<IList<ReportCategoryQueryParameter>, List<ReportCategoryQueryParameterDTO>>(await Session.GetGenericDAO<ReportCategoryQueryParameter>().GetList());
    }

    public async Task<List<ReportCategoryQueryParameterDTO>> GetAllReportCategoryQueryParameterByColumnId(int columnI3D)
    {
        // Only parameters whose ColumnI3D equals columnI3D are read, and no other field restricts
        // the list.
        return ObjectMapper.Map<IList<ReportCategoryQueryParameter>, List<ReportCategoryQueryParameterDTO>>(
            await Session.GetGenericDAO<ReportCategoryQueryParameter>().GetList(e => e.ColumnI3D == columnI3D));
    }

    public async Task<Result<ReportCategoryQueryParameterDTO>> SaveReportCategoryQueryParameter(ReportCategoryQueryParameterDTO reportCategoryQueryParameter)
    {
        Guard.NotNull(reportCategoryQueryParameter, nameof(reportCategoryQueryParameter));

        // The DTO is mapped to a new entity and handed to SaveOrUpdate. The DTO in the result is
        // mapped from the entity SaveOrUpdate gives back, not from the input DTO.
        var saved = await Session.GetGenericDAO<ReportCategoryQueryParameter>().SaveOrUpdate(ObjectMapper.Map<ReportCategoryQueryParameterDTO, ReportCategoryQueryParameter>(reportCategoryQueryParameter));
        return Result<ReportCategoryQueryParameterDTO>.AsSuccess(ObjectMapper.Map<ReportCategoryQueryParameter, ReportCategoryQueryParameterDTO>(saved));
    }
}
