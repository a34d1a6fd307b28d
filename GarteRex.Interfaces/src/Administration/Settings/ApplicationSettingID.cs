namespace GarteRex.Interfaces.Administration.Settings
{
    /// <summary>
    /// Ids of the application settings described by <see cref="ApplicationSettingDefinitions"/>.
    /// </summary>
    public enum ApplicationSettingID
    {
        DeploymentPackageFTPHostname = 1,
        DeploymentPackageFTPPort = 2
    }
}
