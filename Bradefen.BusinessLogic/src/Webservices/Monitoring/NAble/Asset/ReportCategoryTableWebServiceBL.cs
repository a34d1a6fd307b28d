/*
 * Reads report category tables through the session's generic DAO and returns them as DTOs: by id,
 * all of them, or filtered by GroupI3D. It also saves a single DTO. Reads map entities to DTOs
 * after the DAO call. The save maps the other way, persists the entity, then maps the returned
 * entity back into the success result.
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
/// The database tables of a report category, read and saved as DTOs.
/// </summary>
public class ReportCategoryTableWebServiceBL : BaseBL
{
    public ReportCategoryTableWebServiceBL(DAOSession session) : base(session)
    {
    }

    public async Task<ReportCategoryTableDTO> GetReportCategoryTableById(int reportCategoryTableI3D)
    {
        var entity = await Session.GetGenericDAO<ReportCategoryTable>().GetById(reportCategoryTableI3D);
        // An id that GetById does not resolve yields null instead of a mapped DTO.
        return entity == null ? null : ObjectMapper.Map<ReportCategoryTable, ReportCategoryTableDTO>(entity);
    }

    public async Task<List<ReportCategoryTableDTO>> GetAllReportCategoryTables()
    {
        return ObjectMapper.Map<IList<ReportCategoryTable>, List<ReportCategoryTableDTO>>(await Session.GetGenericDAO<ReportCategoryTable>().GetList());
    }

    public async Task<List<ReportCategoryTableDTO>> GetAllReportCategoryTableByGroupId(int groupI3D)
    {
        // Only tables whose GroupI3D equals groupI3D are read, and no other field restricts the
        // list.
        return ObjectMapper.Map<IList<ReportCategoryTable>, List<ReportCategoryTableDTO>>(
            await Session.GetGenericDAO<ReportCategoryTable>().GetList(e => e.GroupI3D == groupI3D));
    }

    public async Task<Result<ReportCategoryTableDTO>> SaveReportCategoryTable(ReportCategoryTableDTO reportCategoryTable)
    {
        Guard.NotNull(reportCategoryTable, nameof(reportCategoryTable));

        // Nothing beyond the null guard is checked before saving. The DTO in the result reflects
        // what SaveOrUpdate returns.
        var saved = await Session.GetGenericDAO<ReportCategoryTable>().SaveOrUpdate(ObjectMapper.Map<ReportCategoryTableDTO, ReportCategoryTable>(reportCategoryTable));
        return Result<ReportCategoryTableDTO>.AsSuccess(ObjectMapper.Map<ReportCategoryTable, ReportCategoryTableDTO>(saved));
    }
}
