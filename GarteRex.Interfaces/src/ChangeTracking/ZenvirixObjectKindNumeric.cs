namespace GarteRex.Interfaces.ChangeTracking
{
    /// <summary>
    /// Kind of object whose changes are tracked (see <see cref="ChangeTrackingConfigurationAttribute"/>).
    /// </summary>
    public enum ZenvirixObjectKindNumeric
    {
    }
}
