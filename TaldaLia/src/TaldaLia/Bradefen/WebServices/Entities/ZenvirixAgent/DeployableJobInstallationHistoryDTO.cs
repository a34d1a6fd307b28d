/*
 * Records one package installation on a device: end time, package id, version text and any error
 * message. InstallationEndTime is not nullable and defaults to DateTime.MinValue. Version is a
 * string and is not compared or parsed here.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.ZenvirixAgent
{
    [DataContract]
    public class DeployableJobInstallationHistoryDTO
    {
        #region Properties

        [DataMember]
        public DateTime InstallationEndTime
        {
            get;
            set;
        }

        [DataMember]
        public string PackageID
        {
            get;
            set;
        }

        [DataMember]
        public string Version
        {
            get;
            set;
        }

        [DataMember]
        public string InstallationErrorMessage
        {
            get;
            set;
        }

        [DataMember]
        public int DeviceI3D
        {
            get;
            set;
        }
        #endregion
    }
}
