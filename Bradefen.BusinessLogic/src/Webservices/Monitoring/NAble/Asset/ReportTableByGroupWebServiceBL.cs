/*
 * Reads the report tables assigned to report groups through the session's generic DAO and returns
 * them as DTOs: by id, all of them, or by ReportGroupI3D. It also saves one DTO. Unlike the other
 * report engine savers here, this save rejects a DTO without a table name before anything is
 * mapped or persisted.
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
/// The database tables a report group offers to the report engine, read and saved as DTOs.
/// </summary>
public class ReportTableByGroupWebServiceBL : BaseBL
{
    public ReportTableByGroupWebServiceBL(DAOSession session) : base(session)
    {
    }

    public async Task<ReportTableByGroupDTO> GetReportTableByGroupById(int reportTableByGroupI3D)
    {
        var table = await Session.GetGenericDAO<ReportTableByGroup>().GetById(reportTableByGroupI3D);
        return table == null ? null : ObjectMapper.Map<ReportTableByGroup, ReportTableByGroupDTO>(table);
    }

    public async Task<List<ReportTableByGroupDTO>> GetAllReportTableByGroups()
    {
        return ObjectMapper.Map<IList<ReportTableByGroup>, List<ReportTableByGroupDTO>>(await Session.GetGenericDAO<ReportTableByGroup>().GetList());
    }

    /// <summary>
    /// The mapper builds a List, which is returned through the IList declared type.
    /// </summary>
    public async Task<IList<ReportTableByGroupDTO>> GetAllReportTableByGroupByReportGroupId(int reportGroupI3D)
    {
        return ObjectMapper.Map<IList<ReportTableByGroup>, List<ReportTableByGroupDTO>>(
            await Session.GetGenericDAO<ReportTableByGroup>().GetList(t => t.ReportGroupI3D == reportGroupI3D));
    }

    public async Task<Result<ReportTableByGroupDTO>> SaveReportTableByGroup(ReportTableByGroupDTO table)
    {
        Guard.NotNull(table, nameof(table));
        // Null, empty and whitespace-only names all fail here. For example, a name of "  " returns
        // the error result and nothing is written.
        if (string.IsNullOrWhiteSpace(table.TableName))
        {
            return Result<ReportTableByGroupDTO>.AsError("A report table needs a table name.");
        }

        // Only a DTO that passed the name check is mapped and saved. The result is mapped from the
        // entity SaveOrUpdate returns.
        var saved = await Session.GetGenericDAO<ReportTableByGroup>().SaveOrUpdate(ObjectMapper.Map<ReportTableByGroupDTO, ReportTableByGroup>(table));
        return Result<ReportTableByGroupDTO>.AsSuccess(ObjectMapper.Map<ReportTableByGroup, ReportTableByGroupDTO>(saved));
    }
}
