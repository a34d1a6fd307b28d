/*
 * Describes one installation record linked to a customer and a device by integer keys. It carries
 * the remote id and password as strings, an installation flag, two optional flags for
 * uninstallation and repair, and a version string.
 */
using System;

namespace TaldaLia.Bradefen.WebServices.Entities.SupRemo
{
    [System.Runtime.Serialization.DataContractAttribute()]
    public class SupRemoInformationDTO : BaseDTO
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CustomerI3D
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DeviceI3D
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RemoteID
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RemotePassword
        {
            get;
            set;
        }

        /// <summary>
        /// Installed is a plain bool and always has a value. The two flags below are nullable, so
        /// each has three states: true, false or not set.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Installed
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool? SetForUninstallation
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool? SetForRepair
        {
            get;
            set;
        }

        /// <summary>
        /// The version is free text; nothing here parses or compares it.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Version
        {
            get;
            set;
        }
    }
}
