/*
 * Reads relations between report tables through the session's generic DAO as DTOs: by id, all of
 * them, or by one pair of primary key table and foreign key table. It also saves one DTO. Reads
 * map entities after the DAO call. The save maps the DTO to an entity, persists it and maps the
 * returned entity into a success result.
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
/// The relations (primary key table to foreign key table) between report tables, read and saved as DTOs.
/// </summary>
public class ReportTableRelationWebServiceBL : BaseBL
{
    public ReportTableRelationWebServiceBL(DAOSession session) : base(session)
    {
    }

    public async Task<ReportTableRelationDTO> GetReportTableRelationById(int reportTableRelationI3D)
    {
        var entity = await Session.GetGenericDAO<ReportTableRelation>().GetById(reportTableRelationI3D);
        // A null from GetById comes back as null, unmapped.
        return entity == null ? null : ObjectMapper.Map<ReportTableRelation, ReportTableRelationDTO>(entity);
    }

    public async Task<List<ReportTableRelationDTO>> GetAllReportTableRelations()
    {
        return ObjectMapper.Map<IList<ReportTableRelation>, List<ReportTableRelationDTO>>(await Session.GetGenericDAO<ReportTableRelation>().GetList());
    }

    public async Task<List<ReportTableRelationDTO>> GetAllReportTableRelationByTables(int pkTableI3D, int fkTableI3D)
    {
        // Direction matters here. PKTableI3D must equal pkTableI3D and FKTableI3D must equal
        // fkTableI3D, so swapping the arguments finds the relations that point the other way.
        return ObjectMapper.Map<IList<ReportTableRelation>, List<ReportTableRelationDTO>>(
            await Session.GetGenericDAO<ReportTableRelation>().GetList(e => e.PKTableI3D == pkTableI3D && e.FKTableI3D == fkTableI3D));
    }

    public async Task<Result<ReportTableRelationDTO>> SaveReportTableRelation(ReportTableRelationDTO reportTableRelation)
    {
        Guard.NotNull(reportTableRelation, nameof(reportTableRelation));

        var saved = await Session.GetGenericDAO<ReportTableRelation>().SaveOrUpdate(ObjectMapper.Map<ReportTableRelationDTO, ReportTableRelation>(reportTableRelation));
        return Result<ReportTableRelationDTO>.AsSuccess(ObjectMapper.Map<ReportTableRelation, ReportTableRelationDTO>(saved));
    }
}
