namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.Network.Enumerations
{
    /// <summary>
    /// Kinds of switch port settings; the members are the ones the callers name.
    /// </summary>
    public enum SwitchPortSettings
    {
        None
    }
}
