using Bradefen.Data.Entities.RMMMonitoring.Jobs;
using Bradefen.Interfaces.RMMMonitoring.Jobs;

namespace Bradefen.DAO.Mappings.RMMMonitoring.Jobs;

/// <summary>
/// A monitoring job (a script or command the agents run on their timing): table MonJobs (update scripts 50839, 50841
/// name it with DeviceI3D, JobType and CommandValue); the other columns carry the names of the properties, a guess, the
/// script on ScriptI3D. Its timing is saved with it (key column TimingSettingI3D, as the deployable jobs).
/// </summary>
public class MonJobMaps : BaseMaps<MonJob>
{
    public MonJobMaps()
    {
        Table("MonJobs");
        Map(x => x.Name);
        Map(x => x.JobType).CustomType<MonJobType>();
        References(x => x.Script).Column("ScriptI3D").Nullable();
        Map(x => x.CommandValue).Length(int.MaxValue).Nullable();
        References(x => x.TimingSetting).Column("TimingSettingI3D").Cascade.SaveUpdate();
        Map(x => x.Tags).Length(int.MaxValue).Nullable();
        Map(x => x.DeviceI3D).Nullable();
        Map(x => x.ExecuteOnStartup).Nullable();
        Map(x => x.IsDeactivated);
    }
}

/// <summary>
/// The result of a monitoring job on a device: table MonJobDeviceResults (update script 50839 indexes JobI3D and
/// DeviceI3D); the other columns carry the names of the properties, a guess.
/// </summary>
public class MonJobDeviceResultMaps : BaseMaps<MonJobDeviceResult>
{
    public MonJobDeviceResultMaps()
    {
        Table("MonJobDeviceResults");
        Map(x => x.JobI3D);
        Map(x => x.DeviceI3D);
        Map(x => x.Result).CustomType<MonJobResult>();
        Map(x => x.Message).Length(int.MaxValue).Nullable();
        Map(x => x.ExecutedAt);
    }
}
