/*
 * Records one run of a scan on a device, linked by the plain ints ScanI3D and DeviceI3D, with its
 * state, error code, file and infection counts.
 */
using Bradefen.Interfaces.DocuBoard.AntiVirus;
using System;

namespace Bradefen.Data.Entities.DocuBoard.AntiVirus
{
    public class AssetManagementAntivirusPolicyScanResult : BaseEntity
    {
        public virtual int ScanI3D { get; set; }
        public virtual int DeviceI3D { get; set; }
        public virtual GDataScanReportState State { get; set; }
        public virtual GDataScanReportErrorCode ErrorCode { get; set; }
        public virtual int ScannedFiles { get; set; }
        public virtual int InfectionsFound { get; set; }
        public virtual DateTime ExecutedAt { get; set; }
    }
}
