/*
 * Describes one Windows update category: its GUID held as a string, a name, a description, an MSRC
 * severity and a per-category delay value.
 */
using Bradefen.Interfaces.DocuBoard.Device;
using TaldaLia.Bradefen.WebServices.Resources.Attributes;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.WindowsUpdates
{
    [DataContract]
    public class AssetManagementWindowsUpdateCategoryDTO : BaseDTO
    {
        [DataMember]
        public string CategoryGUID { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public WindowsUpdatesMsrcSeverityEnum MsrcSeverity { get; set; }

        /// <summary>
        /// A plain int, so nothing here checks that the delay is zero or more.
        /// </summary>
        [DataMember]
        public int DelayUpdateCategoriesPerDay { get; set; }
    }
}
