/*
 * Declares data access for dashboard containers, with every call scoped by the app user id. Load
 * filters a user's containers. Register creates one from module id, container kind id, raw
 * identity bytes and a size. Delete removes a batch by I3D list, update writes a list, and both
 * report a Result.
 */
using System.Collections.Generic;

using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.MyBradefen.Dashboard;

namespace Bradefen.Interfaces.Repositories.MyBradefen.Dashboard
{
    public interface IDashboardContainerRepository : IBaseRepository
    {
        IList<IDashboardContainer> LoadDashboardContainers(int appUserI3D, DashboardContainerFilter filter);

        IDashboardContainer RegisterDashboardContainer(int appUserI3D, string moduleID, string containerKindID, byte[] identityData, DashboardSize size);

        Result DeleteDashboardContainer(int appUserI3D, IList<int> dashboardContainerI3Ds);

        Result UpdateDashboardContainers(int appUserI3D, IList<IDashboardContainer> containers);
    }
}
