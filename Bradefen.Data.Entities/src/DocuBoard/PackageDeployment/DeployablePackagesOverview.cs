/*
 * A flat row that joins package version, deployable job and package log data, each by its own int
 * key, with package details and log text. TotalRecordCount is the only virtual member and is
 * carried on each row rather than on a collection.
 */
using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.DocuBoard.PackageDeployment
{
    public class DeployablePackagesOverview : BaseEntity
    {
        [DataMember]
        public int PackageVersionI3D { get; set; }
        [DataMember]
        public int DeployableJobI3D { get; set; }
        [DataMember]
        public int PackageLogI3D { get; set; }
        [DataMember]
        public string PackageName { get; set; }
        [DataMember]
        public string Vendor { get; set; }
        [DataMember]
        public string Description { get; set; }
        [DataMember]
        public string Version { get; set; }
        [DataMember]
        public string PackageDisplayName { get; set; }
        /// <summary>
        /// Non-nullable, so a missing time reads as DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime InstallationTime { get; set; }
        [DataMember]
        public int LogType { get; set; }
        [DataMember]
        public string LogDescription { get; set; }

        [DataMember]
        public virtual int TotalRecordCount { get; set; }
    }
}
