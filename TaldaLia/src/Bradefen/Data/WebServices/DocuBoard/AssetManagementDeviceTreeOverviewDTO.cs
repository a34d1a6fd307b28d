/*
 * Data contract for one entry in a device tree overview: the object's kind, its name and a device
 * class string.
 */
using System.Runtime.Serialization;
using Bradefen.Interfaces;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.DocuBoard
{
    [DataContract]
    public class AssetManagementDeviceTreeOverviewDTO: BaseDTO
    {
        #region Properties

        [DataMember]
        public BradefenObjectKindNumeric BradefenObjectKind { get; set; }

        [DataMember]
        public string ObjectName { get; set; }

        /// <summary>
        /// A plain string rather than an enum, so any class text passes through unchecked.
        /// </summary>
        [DataMember]
        public string DeviceClass { get; set; }

        #endregion
    }
}
