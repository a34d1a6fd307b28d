/*
 * Reads, saves and deletes antivirus threat records through the session's generic DAO. Reads and
 * deletes share Query, which narrows the threat table by each filter value that is set. Deletion
 * first reads the matching ids and then deletes by that id list. Saves and reads both go through
 * the mapper, and SaveOrUpdateAntivirusThreats and ToDTO copy the task and task status by hand,
 * one in each direction.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.Nable.Assets.Antivirus;
using NHibernate.Linq;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.Antivirus;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset.Antivirus;

/// <summary>
/// The threats the antivirus products found on the devices. A filter list or value left null does
/// not restrict by that field. The DTO names the task ThreadTask, the entity ThreatTask.
/// </summary>
public class AntivirusThreatWebServiceBL : BaseBL
{
    public AntivirusThreatWebServiceBL(DAOSession session) : base(session)
    {
    }

    public async Task<List<AntivirusThreatDTO>> GetAntivirusThreatsByFilter(AntivirusThreatFilter filter)
    {
        // A null filter leaves the query unrestricted, so every stored threat is returned.
        var threats = await Query(filter).ToListAsync();
        return threats.Select(ToDTO).ToList();
    }

    public async Task<List<AntivirusThreatDTO>> SaveOrUpdateAntivirusThreats(List<AntivirusThreatDTO> threats)
    {
        var dao = Session.GetGenericDAO<AntivirusThreat>();
        var result = new List<AntivirusThreatDTO>();
        // A null list is treated as empty and gives an empty result; each DTO is saved on its own,
        // and the result keeps the input order.
        foreach (var dto in threats ?? new List<AntivirusThreatDTO>())
        {
            var entity = ObjectMapper.Map<AntivirusThreatDTO, AntivirusThreat>(dto);
            entity.ThreatTask = dto.ThreadTask;
            entity.ThreatTaskStatus = dto.ThreadTaskStatus;
            // The entity returned by SaveOrUpdate is mapped back, not the DTO that was sent, so
            // the caller sees what was stored.
            result.Add(ToDTO(await dao.SaveOrUpdate(entity)));
        }
        return result;
    }

    public async Task DeleteAntivirusThreatsByFilter(AntivirusThreatFilter filter)
    {
        // A null filter matches every threat, so this path then deletes all of them; when nothing
        // matches, the delete call is skipped.
        var i3Ds = await Query(filter).Select(t => t.I3D).ToListAsync();
        if (i3Ds.Count > 0)
        {
            await Session.GetGenericDAO<AntivirusThreat>().Delete(t => i3Ds.Contains(t.I3D));
        }
    }

    private static AntivirusThreatDTO ToDTO(AntivirusThreat threat)
    {
        var dto = ObjectMapper.Map<AntivirusThreat, AntivirusThreatDTO>(threat);
        dto.ThreadTask = threat.ThreatTask;
        dto.ThreadTaskStatus = threat.ThreatTaskStatus;
        return dto;
    }

    private IQueryable<AntivirusThreat> Query(AntivirusThreatFilter filter)
    {
        var query = Session.GetGenericDAO<AntivirusThreat>().Query();
        // An empty list, unlike null, is still applied and then matches nothing.
        if (filter?.I3Ds != null) query = query.Where(t => filter.I3Ds.Contains(t.I3D));
        if (filter?.ThreatNames != null) query = query.Where(t => filter.ThreatNames.Contains(t.ThreatName));
        if (filter?.ProcessNames != null) query = query.Where(t => filter.ProcessNames.Contains(t.ProcessName));
        if (filter?.DeviceI3Ds != null) query = query.Where(t => filter.DeviceI3Ds.Contains(t.DeviceI3D));
        if (filter?.ProductTypes != null) query = query.Where(t => filter.ProductTypes.Contains(t.ProductType));
        if (filter?.ThreatGUIDs != null) query = query.Where(t => filter.ThreatGUIDs.Contains(t.ThreatGUID));
        if (filter?.ThreadTask != null)
        {
            // The value is read into a local so the expression captures a plain value rather than
            // the nullable property of the filter.
            var task = filter.ThreadTask.Value;
            query = query.Where(t => t.ThreatTask == task);
        }
        if (filter?.ThreadTaskStatus != null)
        {
            var status = filter.ThreadTaskStatus.Value;
            query = query.Where(t => t.ThreatTaskStatus == status);
        }
        return query;
    }
}
