/*
 * Pairs an update GUID with a device id and adds the parent update GUID, a category name and a
 * severity in one flat record.
 */
using Bradefen.Interfaces.DocuBoard.Device;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.WindowsUpdates
{
    [DataContract()]
    public class AssetManagementWindowsUpdateGuidWithDeviceI3D : BaseDTO
    {
        [DataMember()]
        public string UpdateGUID { get; set; }

        [DataMember()]
        public int DeviceI3D { get; set; }

        [DataMember()]
        public string ParentUpdateGUID { get; set; }

        [DataMember()]
        public string CategoryName { get; set; }

        /// <summary>
        /// Severity is an enum here, while AssetManagementWindowsUpdateDTO keeps MsrcSeverity as a
        /// string.
        /// </summary>
        [DataMember()]
        public WindowsUpdatesMsrcSeverityEnum CategorySeverity { get; set; }
    }
}
