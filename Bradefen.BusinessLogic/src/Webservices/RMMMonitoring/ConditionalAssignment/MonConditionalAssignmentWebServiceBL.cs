/*
 * Passes conditional assignments between their DTOs and entities around
 * MonConditionalAssignmentBL, which each method creates on the shared Session. Reading forwards
 * the filter and maps the list back. Saving loads any stored entity by I3D, maps the DTO onto it,
 * keeps its creation date and saves through the BL. The device lookup asks the BL for the device
 * I3Ds the filter groups match, then has AssetManagementDeviceWebServiceBL turn them into tree
 * items for the user.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.RMMMonitoring.ConditionalAssignment;
using Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset;
using Bradefen.DAO;
using Bradefen.Data.Entities.Administration;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.RMMMonitoring.ConditionalAssignment;
using Bradefen.Interfaces.RMMMonitoring.ConditionalAssignment;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.Helper;
using TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.ConditionalAssignment;

namespace Bradefen.BusinessLogic.WebServices.RMMMonitoring.ConditionalAssignment;

/// <summary>
/// Conditional assignments read, saved and resolved to devices through <see cref="MonConditionalAssignmentBL"/>.
/// </summary>
public class MonConditionalAssignmentWebServiceBL : BaseBL
{
    public MonConditionalAssignmentWebServiceBL(DAOSession session) : base(session)
    {
    }

    public async Task<List<MonConditionalAssignmentDTO>> GetMonConditionalAssignments(MonConditionalAssignmentFilter filter)
    {
        var assignments = await new MonConditionalAssignmentBL(Session).GetMonConditionalAssignments(filter);
        return ObjectMapper.Map<List<MonConditionalAssignment>, List<MonConditionalAssignmentDTO>>(assignments);
    }

    /// <summary>
    /// Saves each assignment with its filter groups; a stored assignment keeps its creation date.
    /// </summary>
    public async Task<List<MonConditionalAssignmentDTO>> SaveOrUpdateMonConditionalAssignnments(List<MonConditionalAssignmentDTO> assignments, AppUser user)
    {
        var bl = new MonConditionalAssignmentBL(Session);
        var dao = Session.GetGenericDAO<MonConditionalAssignment>();
        var saved = new List<MonConditionalAssignmentDTO>();
        // A null list saves nothing and returns an empty list.
        foreach (var dto in assignments ?? new List<MonConditionalAssignmentDTO>())
        {
            // An I3D of 0 or less counts as new, so no stored row is looked up.
            var stored = dto.I3D > 0 ? await dao.GetById(dto.I3D) : null;
            // The date is read before the mapping, which may overwrite it from the DTO.
            var createdDate = stored?.CreatedDate;
            var assignment = stored == null ? ObjectMapper.Map<MonConditionalAssignmentDTO, MonConditionalAssignment>(dto) : ObjectMapper.Map(dto, stored);
            if (createdDate.HasValue)
            {
                assignment.CreatedDate = createdDate.Value;
            }
            else
            {
                // With no stored row, including a positive I3D that matched nothing, the id is
                // cleared so the DTO's id is not carried into the save.
                assignment.I3D = 0;
            }
            // Each returned DTO comes from the entity the BL save returns, in input order.
            saved.Add(ObjectMapper.Map<MonConditionalAssignment, MonConditionalAssignmentDTO>(await bl.SaveOrUpdateMonConditionalAssignnments(assignment, user)));
        }
        return saved;
    }

    /// <summary>
    /// The device tree items of the devices the assignment matches; a web account gets only those of its own customer.
    /// </summary>
    public async Task<List<AssetManagementDeviceTreeInformationDTO>> GetAssignedDevicesByConditionalAssignment(MonConditionalAssignmentDTO conditionalAssignment, LoggedInUser user)
    {
        var assignment = ObjectMapper.Map<MonConditionalAssignmentDTO, MonConditionalAssignment>(conditionalAssignment);
        var deviceI3Ds = await new MonConditionalAssignmentBL(Session).GetDevicesFromFilterGroups(assignment);
        // An assignment matching no device answers an empty list without calling the device
        // service.
        if (deviceI3Ds.Count == 0)
        {
            return new List<AssetManagementDeviceTreeInformationDTO>();
        }

        // The user is passed on, so the device service limits a web account to its own customer's
        // devices.
        var items = await new AssetManagementDeviceWebServiceBL(Session).GetAssetManagementDeviceTreeItemsByFilter(new AssetManagementDeviceTreeInformationFilter { I3Ds = deviceI3Ds }, user);
        return items.Data.ToList();
    }
}
