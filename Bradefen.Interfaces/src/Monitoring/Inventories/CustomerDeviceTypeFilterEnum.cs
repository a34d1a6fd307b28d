using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Monitoring.Inventories
{
    /// <summary>
    /// Device type filter used in inventory queries. All (0) applies no type restriction and is
    /// also the default value. The members are serialized by name.
    /// </summary>
    [DataContract]
    public enum CustomerDeviceTypeFilterEnum
    {
        /// <summary>
        ///     All
        /// </summary>
        [EnumMember]
        All = 0,
        /// <summary>
        ///     Server
        /// </summary>
        [EnumMember]
        Server = 1,
        /// <summary>
        ///     Workstation
        /// </summary>
        [EnumMember]
        Workstation = 2,
        /// <summary>
        ///     Linux
        /// </summary>
        [EnumMember]
        Linux = 3,
    }
}
