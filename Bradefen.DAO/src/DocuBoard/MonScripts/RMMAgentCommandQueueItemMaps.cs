using Bradefen.Data.Entities.DocuBoard.MonScripts;

namespace Bradefen.DAO.Mappings.DocuBoard.MonScripts;

/// <summary>
/// A command queued for a device's agent (table RMMAgentCommandQueue of update script 10932, its Result column of 50753;
/// the other columns carry the names of the properties, chosen here).
/// </summary>
public class RMMAgentCommandQueueItemMaps : BaseMaps<RMMAgentCommandQueueItem>
{
    public RMMAgentCommandQueueItemMaps()
    {
        Table("RMMAgentCommandQueue");
        Map(x => x.CommandType);
        Map(x => x.CustomerI3D);
        Map(x => x.DeviceI3D);
        Map(x => x.TicketI3D);
        Map(x => x.ScriptI3D);
        Map(x => x.ComandValue).Length(int.MaxValue);
        Map(x => x.State);
        Map(x => x.Result).Length(int.MaxValue);
        Map(x => x.ExecutedDate);
    }
}
