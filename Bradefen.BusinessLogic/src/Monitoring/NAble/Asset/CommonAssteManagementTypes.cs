namespace Bradefen.BusinessLogic.Monitoring.NAble.Asset
{
    /// <summary>
    /// The kinds of asset-management items and the name stored for each (e.g. as the EmergencyKind of an emergency plan).
    /// </summary>
    public static class CommonAssteManagementTypes
    {
        public enum AssteManagementTypes
        {
            Device
        }

        public static string AssteManagementTypeName(AssteManagementTypes type)
        {
            return type.ToString();
        }
    }
}
