/*
 * Reads report data types through the session's generic DAO as DTOs, by id or all of them, and
 * saves one DTO at a time. Reads map after the DAO call. The save maps the DTO to an entity,
 * persists it with SaveOrUpdate and maps the entity it gets back into a success result.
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
/// The data types of report columns, read and saved as DTOs.
/// </summary>
public class ReportDataTypeWebServiceBL : BaseBL
{
    public ReportDataTypeWebServiceBL(DAOSession session) : base(session)
    {
    }

    public async Task<ReportDataTypeDTO> GetReportDataTypeById(int reportDataTypeI3D)
    {
        var entity = await Session.GetGenericDAO<ReportDataType>().GetById(reportDataTypeI3D);
        return entity == null ? null : ObjectMapper.Map<ReportDataType, ReportDataTypeDTO>(entity);
    }

    public async Task<List<ReportDataTypeDTO>> GetAllReportDataTypes()
    {
        return ObjectMapper.Map<IList<ReportDataType>, List<ReportDataTypeDTO>>(await Session.GetGenericDAO<ReportDataType>().GetList());
    }

    public async Task<Result<ReportDataTypeDTO>> SaveReportDataType(ReportDataTypeDTO reportDataType)
    {
        Guard.NotNull(reportDataType, nameof(reportDataType));

        // The only result this method builds is a success. It is mapped from the entity
        // SaveOrUpdate returns rather than from the input DTO.
        var saved = await Session.GetGenericDAO<ReportDataType>().SaveOrUpdate(ObjectMapper.Map<ReportDataTypeDTO, ReportDataType>(reportDataType));
        return Result<ReportDataTypeDTO>.AsSuccess(ObjectMapper.Map<ReportDataType, ReportDataTypeDTO>(saved));
    }
}
