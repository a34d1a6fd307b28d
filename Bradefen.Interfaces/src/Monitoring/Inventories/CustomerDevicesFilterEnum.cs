using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Monitoring.Inventories
{
    /// <summary>
    /// Field that an inventory device list is filtered by. The summaries name the underlying field,
    /// which can differ from the member name. For example, CPU filters on the processor
    /// description, User on the registered user, and AntivirusDeveloper on the antivirus name. The
    /// members are serialized by name, so renaming one breaks clients.
    /// </summary>
    [DataContract]
    public enum CustomerDevicesFilterEnum
    {
        /// <summary>
        ///     Ram
        /// </summary>
        [EnumMember]
        RAM = 0,
        /// <summary>
        ///     ProductManufacturer
        /// </summary>
        [EnumMember]
        Manufacturer = 1,
        /// <summary>
        ///     ProcessorDescription
        /// </summary>
        [EnumMember]
        CPU = 2,
        /// <summary>
        ///     DeviceName
        /// </summary>
        [EnumMember]
        Device = 3,
        /// <summary>
        ///     OSVersion
        /// </summary>
        [EnumMember]
        OSVersion = 4,
        /// <summary>
        ///     AntivirusName
        /// </summary>
        [EnumMember]
        AntivirusDeveloper = 5,
        /// <summary>
        ///     RegisteredUser
        /// </summary>
        [EnumMember]
        User = 6,
        /// <summary>
        ///     GPU
        /// </summary>
        [EnumMember]
        GPU = 7,
        /// <summary>
        ///     Model
        /// </summary>
        [EnumMember]
        Model = 8,
        /// <summary>
        ///     Installation date
        /// </summary>
        [EnumMember]
        InstallationDate = 9,
        /// <summary>
        ///     Windows 11 upgrade possibility
        /// </summary>
        [EnumMember]
        Windows11Upgrade = 10,

    }
}
