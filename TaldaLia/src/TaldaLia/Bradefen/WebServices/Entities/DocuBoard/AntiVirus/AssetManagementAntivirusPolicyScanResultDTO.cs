using Bradefen.Interfaces.DocuBoard.AntiVirus;
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.DocuBoard.AntiVirus
{
    /// <summary>
    /// A representation of an anti virus policy scan result
    /// </summary>
    [DataContract]
    public class AssetManagementAntivirusPolicyScanResultDTO : BaseDTO
    {
        /// <summary>
        /// Gets or sets the associated AV policy scan's ID
        /// </summary>
        [DataMember]
        public virtual int ScanI3D { get; set; }

        /// <summary>
        /// Gets or sets the associated device's ID
        /// </summary>
        [DataMember]
        public virtual int DeviceI3D { get; set; }

        /// <summary>
        /// Gets or sets the state of the scan report
        /// </summary>
        [DataMember]
        public virtual GDataScanReportState State { get; set; }

        /// <summary>
        /// Gets or sets an error code in case of an error
        /// </summary>
        [DataMember]
        public virtual GDataScanReportErrorCode ErrorCode { get; set; }

        /// <summary>
        /// Gets or sets the amount of scanned files
        /// </summary>
        [DataMember]
        public virtual int ScannedFiles { get; set; }

        /// <summary>
        /// Gets or sets how many infections were found
        /// </summary>
        [DataMember]
        public virtual int InfectionsFound { get; set; }

        /// <summary>
        /// Gets or sets the timestamp at which the scan was executed.
        /// </summary>
        [DataMember]
        public virtual DateTime ExecutedAt { get; set; }
    }
}
