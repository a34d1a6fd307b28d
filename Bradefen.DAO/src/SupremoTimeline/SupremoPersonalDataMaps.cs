using Bradefen.Data.Entities.SupremoTimeline.SupremoData;

namespace Bradefen.DAO.Mappings.SupremoTimeline;

/// <summary>
/// A user's SupRemo account access (table SupremoPersonalData, as update script 50790 creates it).
/// </summary>
public class SupremoPersonalDataMaps : BaseMaps<SupremoPersonalData>
{
    public SupremoPersonalDataMaps()
    {
        Table("SupremoPersonalData");
        Map(x => x.OwnerId);
        Map(x => x.Token);
        Map(x => x.UserI3D);
    }
}
