using Bradefen.Data.Entities.CustomerArea;

namespace Bradefen.DAO.Mappings.CustomerArea;

/// <summary>
/// One row of the customer overview: the view cvw_CustomerOverview (update script 50001 names it), read only; its
/// columns after the properties (chosen here).
/// </summary>
public class CustomerOverviewMaps : BaseMaps<CustomerOverview>
{
    public CustomerOverviewMaps()
    {
        ReadOnly();
        Table("cvw_CustomerOverview");
        Map(x => x.CustomerName);
        Map(x => x.Status).Nullable();
        Map(x => x.DeviceCount).Nullable();
        Map(x => x.SystemCralwerInstalledCount).Nullable();
        Map(x => x.SystemCralwerRunningCount).Nullable();
        Map(x => x.Adviser1).Nullable();
        Map(x => x.Adviser2).Nullable();
        Map(x => x.Adviser3).Nullable();
        Map(x => x.Adviser4).Nullable();
    }
}
