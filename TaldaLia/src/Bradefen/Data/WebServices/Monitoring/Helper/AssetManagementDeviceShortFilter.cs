using Bradefen.Data.WebServices.DocuBoard.CustomerDashboard;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring.Helper
{
    /// <summary>
    /// Class to configure DataContract
    /// </summary>
    [DataContract]
    public class AssetManagementDeviceShortFilter
    {
        /// <summary>
        /// Gets or sets the customer identifier list.
        /// </summary>
        [DataMember]
        public List<int> CustomerIdList { get; set; }

        /// <summary>
        /// get or set customeri3d
        /// <remarks>Optional</remarks>
        /// </summary>
        [DataMember]
        public int CustomerI3D { get; set; }

        /// <summary>
        /// get or set customer site i3d
        /// <remarks>Optional</remarks>
        /// </summary>
        [DataMember]
        public int CustomerSiteI3D { get; set; }

        /// <summary>
        /// get or set template i3d
        /// <remarks>Optional</remarks>
        /// </summary>
        [DataMember]
        public int TemplateI3D { get; set; }

        /// <summary>
        /// get or set short name
        /// <remarks>Optional</remarks>
        /// </summary>
        [DataMember]
        public string ShortName { get; set; }

        /// <summary>
        /// device class
        /// </summary>
        [DataMember]
        public string DeviceClass { get; set; }

        /// <summary>
        /// device class to not equals to
        /// <remarks>Optional</remarks>
        /// </summary>
        [DataMember]
        public List<string> DeviceClassNotEqual { get; set; }

        /// <summary>
        /// Filter only by devices that does not have a CustomerSite
        /// <remarks>Optional</remarks>
        /// </summary>
        [DataMember]
        public bool WithoutCustomerSite { get; set; }
    }
}
