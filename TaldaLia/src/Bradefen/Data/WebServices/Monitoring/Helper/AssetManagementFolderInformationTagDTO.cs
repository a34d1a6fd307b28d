using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring.Helper
{
    /// <summary>
    /// Class to configure effered tags of folder information.
    /// </summary>
    [DataContract]
    public class AssetManagementFolderInformationTagDTO
    {
        /// <summary>
        /// get or set folder Name
        /// </summary>
        [DataMember]
        public String Name { get; set; }

        /// <summary>
        /// get or set location
        /// </summary>
        [DataMember]
        public String Location { get; set; }

        /// <summary>
        /// get or set Type
        /// </summary>
        [DataMember]
        public String Type { get; set; }

        /// <summary>
        /// get or set DeviceName
        /// </summary>
        [DataMember]
        public String DeviceName { get; set; }

    }
}
