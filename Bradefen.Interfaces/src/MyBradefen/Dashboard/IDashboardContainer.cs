/*
 * Per-user dashboard tile: owning module and container kind, opaque identity bytes, sort position,
 * a DashboardSize and a flow-break flag.
 */
namespace Bradefen.Interfaces.MyBradefen.Dashboard;

public interface IDashboardContainer : IBaseEntity
{
    int AppUserI3D { get; set; }
    string ModuleID { get; set; }
    string ContainerKindID { get; set; }
    byte[] IdentityData { get; set; }
    int SortOrder { get; set; }
    DashboardSize Size { get; set; }
    bool IsFlowBreak { get; set; }
}
