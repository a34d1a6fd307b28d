/*
 * Maps the stored SupRemo session records, with columns named after the properties; each session
 * row is linked to a user by UserI3D.
 */
using Bradefen.Data.Entities.SupremoTimeline.SupremoData;

namespace Bradefen.DAO.Mappings.SupremoTimeline;

/// <summary>
/// The SupRemo sessions (table SupremoTimeLineData, as update script 50790 creates it).
/// </summary>
public class SupremoTimeLineMaps : BaseMaps<SupremoTimeLine>
{
    public SupremoTimeLineMaps()
    {
        Table("SupremoTimeLineData");
        // Id is mapped as an ordinary column, not as the entity's identifier.
        Map(x => x.Id);
        Map(x => x.OwnerId);
        Map(x => x.StartDate);
        Map(x => x.StopDate);
        Map(x => x.Duration);
        Map(x => x.GroupName);
        Map(x => x.MachineName);
        Map(x => x.DestinationId);
        Map(x => x.Note);
        Map(x => x.UserI3D);
    }
}
