/*
 * Reads report categories from the session's generic DAO and returns them as DTOs, one by id or
 * all of them, and saves one DTO. Each read maps the entities after the DAO call. The save maps
 * the DTO to an entity, calls SaveOrUpdate and wraps the mapped return value in a success result.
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
/// The categories of the report engine, read and saved as DTOs.
/// </summary>
public class ReportCategoryWebServiceBL : BaseBL
{
    public ReportCategoryWebServiceBL(DAOSession session) : base(session)
    {
    }

    public async Task<ReportCategoryDTO> GetReportCategoryById(int reportCategoryI3D)
    {
        var entity = await Session.GetGenericDAO<ReportCategory>().GetById(reportCategoryI3D);
        // Null from GetById is returned as is, so a missing category reaches the caller as null.
        return entity == null ? null : ObjectMapper.Map<ReportCategory, ReportCategoryDTO>(entity);
    }

    public async Task<List<ReportCategoryDTO>> GetAllReportCategorys()
    {
        return ObjectMapper.Map<IList<ReportCategory>, List<ReportCategoryDTO>>(await Session.GetGenericDAO<ReportCategory>().GetList());
    }

    public async Task<Result<ReportCategoryDTO>> SaveReportCategory(ReportCategoryDTO reportCategory)
    {
        Guard.NotNull(reportCategory, nameof(reportCategory));

        var saved = await Session.GetGenericDAO<ReportCategory>().SaveOrUpdate(ObjectMapper.Map<ReportCategoryDTO, ReportCategory>(reportCategory));
        return Result<ReportCategoryDTO>.AsSuccess(ObjectMapper.Map<ReportCategory, ReportCategoryDTO>(saved));
    }
}
