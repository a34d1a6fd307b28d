/*
 * Reads the stored drawing positions of report tables through the session's generic DAO as DTOs:
 * by id, all of them, or those of one group table. It also saves one DTO. Reads map the entities
 * after the DAO call. The save maps the DTO to an entity, persists it with SaveOrUpdate and maps
 * the entity it gets back into a success result.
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
/// Where the report designer draws each report table (position and size), read and saved as DTOs.
/// </summary>
public class ReportTableShapeCoordinateWebServiceBL : BaseBL
{
    public ReportTableShapeCoordinateWebServiceBL(DAOSession session) : base(session)
    {
    }

    public async Task<ReportTableShapeCoordinateDTO> GetReportTableShapeCoordinateById(int reportTableShapeCoordinateI3D)
    {
        var entity = await Session.GetGenericDAO<ReportTableShapeCoordinate>().GetById(reportTableShapeCoordinateI3D);
        // When GetById gives null, null is returned and nothing is mapped.
        return entity == null ? null : ObjectMapper.Map<ReportTableShapeCoordinate, ReportTableShapeCoordinateDTO>(entity);
    }

    public async Task<List<ReportTableShapeCoordinateDTO>> GetAllReportTableShapeCoordinates()
    {
        return ObjectMapper.Map<IList<ReportTableShapeCoordinate>, List<ReportTableShapeCoordinateDTO>>(await Session.GetGenericDAO<ReportTableShapeCoordinate>().GetList());
    }

    public async Task<List<ReportTableShapeCoordinateDTO>> GetAllReportTableShapeCoordinateByGroupTableId(int groupTableI3D)
    {
        // Filtering by GroupTableI3D yields every coordinate row of that group table; the code
        // does not limit the result to one row.
        return ObjectMapper.Map<IList<ReportTableShapeCoordinate>, List<ReportTableShapeCoordinateDTO>>(
            await Session.GetGenericDAO<ReportTableShapeCoordinate>().GetList(e => e.GroupTableI3D == groupTableI3D));
    }

    public async Task<Result<ReportTableShapeCoordinateDTO>> SaveReportTableShapeCoordinate(ReportTableShapeCoordinateDTO reportTableShapeCoordinate)
    {
        Guard.NotNull(reportTableShapeCoordinate, nameof(reportTableShapeCoordinate));

        // The values are stored as sent; only the null guard runs before mapping.
        var saved = await Session.GetGenericDAO<ReportTableShapeCoordinate>().SaveOrUpdate(ObjectMapper.Map<ReportTableShapeCoordinateDTO, ReportTableShapeCoordinate>(reportTableShapeCoordinate));
        return Result<ReportTableShapeCoordinateDTO>.AsSuccess(ObjectMapper.Map<ReportTableShapeCoordinate, ReportTableShapeCoordinateDTO>(saved));
    }
}
