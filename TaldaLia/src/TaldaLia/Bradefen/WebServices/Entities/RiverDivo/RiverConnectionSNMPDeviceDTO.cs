/*
 * Reduces an SNMP detail record to its id, device name, type and OID for the connection service.
 * The three values are strings and are not parsed.
 */
using System.Runtime.Serialization;
using Bradefen.Data.WebServices.Monitoring;

namespace TaldaLia.Bradefen.WebServices.Entities.RiverDivo
{
    [DataContract]
    public class RiverConnectionSNMPDeviceDTO : BaseDTO
    {
        #region Properties

        [DataMember]
        public string DeviceName
        {
            get;
            set;
        }

        [DataMember]
        public string DeviceType
        {
            get;
            set;
        }

        [DataMember]
        public string DeviceOID
        {
            get;
            set;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Returns null for a null detail. Otherwise each of the four values, I3D included, is
        /// copied one to one into a new object.
        /// </summary>
        public static RiverConnectionSNMPDeviceDTO Create(AssetManagementSNMPDetailDTO snmpDetail)
        {
            if (snmpDetail == null)
            {
                return null;
            }
            return new RiverConnectionSNMPDeviceDTO
            {
                I3D = snmpDetail.I3D,
                DeviceName = snmpDetail.DeviceName,
                DeviceType = snmpDetail.DeviceType,
                DeviceOID = snmpDetail.DeviceOID
            };
        }
        #endregion
    }
}
