using Bradefen.Data.Entities.RMMMonitoring;
using Bradefen.Interfaces.RMMMonitoring;

namespace Bradefen.DAO.Mappings.RMMMonitoring;

/// <summary>
/// The timed device counts per customer and statistic type. No update script names the table: MonCustomerStatistics is
/// chosen after the entity and its neighbours (MonSettings, CustomerStatistics), the columns carry the names of the
/// properties.
/// </summary>
public class MonCustomerStatisticMaps : BaseMaps<MonCustomerStatistic>
{
    public MonCustomerStatisticMaps()
    {
        Table("MonCustomerStatistics");
        Map(x => x.CustomerI3D);
        Map(x => x.CustomerSiteI3D).Nullable();
        Map(x => x.StatisticType).CustomType<MonCustomerStatisticType>();
        Map(x => x.TimeStamp);
        Map(x => x.AmountServer);
        Map(x => x.AmountWorkstation);
    }
}
