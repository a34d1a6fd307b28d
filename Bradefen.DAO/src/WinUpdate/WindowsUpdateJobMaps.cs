/*
 * Maps a queued update installation for one device, identified by the UpdateID text and the plain
 * key DeviceI3D.
 */
using Bradefen.Data.Entities.WinUpdate.Policy;
using FluentNHibernate.Mapping;
using TaldaLia.Bradefen.WebServices.Entities.WinUpdate.Enums.Policy;

namespace Bradefen.DAO.Mappings.WinUpdate;

/// <summary>
/// Table WindowsUpdateJobs (BIGINT key) as update script 50747 creates it.
/// </summary>
public class WindowsUpdateJobMaps : ClassMap<WindowsUpdateJob>
{
    public WindowsUpdateJobMaps()
    {
        Table("WindowsUpdateJobs");
        Id(x => x.I3D);
        Map(x => x.UpdateID).Length(128).Not.Nullable();
        Map(x => x.DeviceI3D).Not.Nullable();
        Map(x => x.State).CustomType<WindowsUpdateJobState>().Not.Nullable();
        Map(x => x.ExecuteInstant).Not.Nullable();
        Map(x => x.ExecuteOnPolicy).Not.Nullable();
        // ScheduledExecution is the only column that may be null. The job state is stored as the
        // enum's integer value.
        Map(x => x.ScheduledExecution).Nullable();
        Map(x => x.RebootAfterExecution).Not.Nullable();
    }
}
