/*
 * Carries one SNMP-discovered device across data contract serialization: customer and site ids,
 * address, names and type, protocol flags, vendor and MIB text, plus nested OID class values, ARP
 * cache and routing rows, and single WMI and network-map objects. Only members marked DataMember
 * are serialized. Every property is a plain auto-property, so the type does no work of its own and
 * holds only what its builder or the deserializer puts in.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring;

namespace Bradefen.Data.WebServices.Monitoring
{
	[DataContract]
	public class AssetManagementSNMPDetailDTO : BaseDTO
	{
		/// <summary>
		/// Nullable, so a device can be sent without a customer. It is virtual so a subclass can
		/// override it, unlike the scalar members after it.
		/// </summary>
		[DataMember]
		public virtual System.Nullable<int> CustomerI3D
		{
			get;
			set;
		}

		[DataMember]
		public System.Nullable<int> CustomerSiteI3D
		{
			get;
			set;
		}

		[DataMember]
		public string IPAddress
		{
			get;
			set;
		}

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
		public bool IsHTTPSupported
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

		[DataMember]
		public bool IsSNMPEnabled
		{
			get;
			set;
		}

		[DataMember]
		public string Vendor
		{
			get;
			set;
		}

		[DataMember]
		public string MIBFileName
		{
			get;
			set;
		}

		[DataMember]
		public string Description
		{
			get;
			set;
		}

		[DataMember]
		public string Location
		{
			get;
			set;
		}

		[DataMember]
		public bool IsSSHEnabled
		{
			get;
			set;
		}

		[DataMember]
		public bool IsTelnetEnabled
		{
			get;
			set;
		}

		[DataMember]
		public bool IsHttpsSupported
		{
			get;
			set;
		}

		[DataMember]
		public string MacAddress
		{
			get;
			set;
		}

		[DataMember]
		public string CustomDeviceType
		{
			get;
			set;
		}

		/// <summary>
		/// Nullable, so a missing update time travels as null rather than as DateTime.MinValue.
		/// </summary>
		[DataMember]
		public DateTime? LastUpdate
		{
			get;
			set;
		}
        [DataMember]
        public string CustomDeviceName
        {
            get;
            set;
        }
        [DataMember]
        public string SerialNumber
        {
            get;
            set;
        }
        /// <summary>
        /// The collections and nested objects have no initializer, so they stay null unless the
        /// sender set them; check for null before iterating.
        /// </summary>
        [DataMember]
        public virtual IList<AssetManagementSNMPOidClassDTO> AssetManagementSnmpOidClasses
        {
            get;
            set;
        }

        [DataMember]
        public virtual AssetManagementWMIInformationDTO AssetManagementWmiInformation
        {
            get;
            set;
        }
        [DataMember]
        public virtual IList<AssetManagementSnmpArpAppCacheDTO> SnmpArpAppCaches
		{
			get;
			set;
		}
		[DataMember]
		public virtual IList<AssetManagementSnmpArpRoutingDTO> SnmpArpRoutings
		{
			get;
			set;
		}
		/// <summary>
		/// A single nested object rather than a list, and like the collections it may be null.
		/// </summary>
		[DataMember]
		public virtual AssetManagementSnmpArpNetworkMapDeviceDTO SnmpArpNetworkMapDeviceDetail
		{
			get;
			set;
		}
	}
}
