/*
 * Reads report table columns through the session's generic DAO as DTOs: by id, all of them, by
 * GroupTableI3D, by DataTypeI3D, or by both at once. It also saves one DTO. Each filtered read
 * passes a lambda to GetList and maps the returned entities to a DTO list. The save maps the DTO
 * to an entity, persists it with SaveOrUpdate and maps the result back.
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
/// The columns of the report tables, read and saved as DTOs.
/// </summary>
public class ReportTableColumnWebServiceBL : BaseBL
{
    public ReportTableColumnWebServiceBL(DAOSession session) : base(session)
    {
    }

    public async Task<ReportTableColumnDTO> GetReportTableColumnById(int reportTableColumnI3D)
    {
        var entity = await Session.GetGenericDAO<ReportTableColumn>().GetById(reportTableColumnI3D);
        // Null from GetById is passed through unmapped.
        return entity == null ? null : ObjectMapper.Map<ReportTableColumn, ReportTableColumnDTO>(entity);
    }

    public async Task<List<ReportTableColumnDTO>> GetAllReportTableColumns()
    {
        return ObjectMapper.Map<IList<ReportTableColumn>, List<ReportTableColumnDTO>>(await Session.GetGenericDAO<ReportTableColumn>().GetList());
    }

    public async Task<List<ReportTableColumnDTO>> GetAllReportTableColumnByGroupTableId(int groupTableI3D)
    {
        // Returns the columns of one group table, whatever their data type.
        return ObjectMapper.Map<IList<ReportTableColumn>, List<ReportTableColumnDTO>>(
            await Session.GetGenericDAO<ReportTableColumn>().GetList(e => e.GroupTableI3D == groupTableI3D));
    }

    public async Task<List<ReportTableColumnDTO>> GetAllReportTableColumnByDataTypeId(int dataTypeI3D)
    {
        // Returns the columns of one data type across all group tables.
        return ObjectMapper.Map<IList<ReportTableColumn>, List<ReportTableColumnDTO>>(
            await Session.GetGenericDAO<ReportTableColumn>().GetList(e => e.DataTypeI3D == dataTypeI3D));
    }

    public async Task<List<ReportTableColumnDTO>> GetAllReportTableColumnByGroupTableDataType(int groupTableI3D, int dataTypeI3D)
    {
        // Both ids must match, so this is the intersection of the two single-id reads above. For
        // example, group table 4 with data type 2 returns only columns with GroupTableI3D 4 and
        // DataTypeI3D 2.
        return ObjectMapper.Map<IList<ReportTableColumn>, List<ReportTableColumnDTO>>(
            await Session.GetGenericDAO<ReportTableColumn>().GetList(e => e.GroupTableI3D == groupTableI3D && e.DataTypeI3D == dataTypeI3D));
    }

    public async Task<Result<ReportTableColumnDTO>> SaveReportTableColumn(ReportTableColumnDTO reportTableColumn)
    {
        Guard.NotNull(reportTableColumn, nameof(reportTableColumn));

        var saved = await Session.GetGenericDAO<ReportTableColumn>().SaveOrUpdate(ObjectMapper.Map<ReportTableColumnDTO, ReportTableColumn>(reportTableColumn));
        return Result<ReportTableColumnDTO>.AsSuccess(ObjectMapper.Map<ReportTableColumn, ReportTableColumnDTO>(saved));
    }
}
