using System;
using System.Runtime.Serialization;
using Bradefen.Interfaces.Monitoring.AssetManagement;

namespace Bradefen.Data.WebServices.Monitoring
{
	/// <summary>
	/// Represents a port object for Asset Management used for Customer <see cref="AssetManagementPortDTO"/> 
	/// relevant data (additial metadata from Asset Management to display in i3 UI)
	/// </summary>
	[DataContract]
	public class AssetManagementPortDTO : TaldaLia.Bradefen.WebServices.Entities.BaseDTO, IAssetManagementPort
	{
		/// <summary>
		/// Name of the service 
		/// </summary>
		[DataMember]
		public string ServiceName { get; set; }

		/// <summary>
		/// Port number
		/// </summary>
		[DataMember]
		public int port { get; set; }

		/// <summary>
		/// Device I3D
		/// </summary>
		[DataMember]
		public int DeviceI3D { get; set; }

        /// <summary>
        /// DHCP enabled
        /// </summary>
        [DataMember]
		public virtual bool? DHCPEnabled { get; set; }

        /// <summary>
        /// DHCP lease expiry
        /// </summary>
        [DataMember]
		public virtual DateTime? DHCPLeaseExpires { get; set; }

        /// <summary>
        /// DNS domain
        /// </summary>
        [DataMember]
		public virtual string DNSDomain { get; set; }

		/// <summary>
		/// Order of domain suffix search
		/// Primary
		/// </summary>
		[DataMember]
		public virtual string DNSDomainSuffixSearchOrderPrimary { get; set; }

		/// <summary>
		/// Order of domain suffix search
		/// Secondary
		/// </summary>
		[DataMember]
		public virtual string DNSDomainSuffixSearchOrderSecondary { get; set; }

		/// <summary>
		/// DNS host name
		/// </summary>
		[DataMember]
		public virtual string DNSHostName { get; set; }

		/// <summary>
		/// Number of emergency plans that refer to this port. It is a plain int with no
		/// DefaultValue, so it is always serialized and reads zero when it was never set. Unlike
		/// the DHCP and DNS members above, it is not virtual, so a proxy subclass cannot intercept
		/// it.
		/// </summary>
		[DataMember]
		public int EmergencyPlanCount { get; set; }
	}
}
