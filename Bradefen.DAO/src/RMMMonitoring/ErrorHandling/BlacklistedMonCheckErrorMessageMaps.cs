using Bradefen.Data.Entities.RMMMonitoring.ErrorHandling;

namespace Bradefen.DAO.Mappings.RMMMonitoring.ErrorHandling;

/// <summary>
/// A check error message that is not handled (table BlacklistedMonCheckErrorMessages, update script 50818).
/// </summary>
public class BlacklistedMonCheckErrorMessageMaps : BaseMaps<BlacklistedMonCheckErrorMessage>
{
    public BlacklistedMonCheckErrorMessageMaps()
    {
        Table("BlacklistedMonCheckErrorMessages");
        Map(x => x.ErrorMessage).Length(int.MaxValue);
    }
}
