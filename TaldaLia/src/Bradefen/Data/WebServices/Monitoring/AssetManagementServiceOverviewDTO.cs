using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Monitoring
{
	/// <summary>
	/// Represents the overview of a Asset Management Service object for Customer <see cref="AssetManagementServiceDTO"/> 
	/// relevant data (additial metadata from Asset Management to display in i3 UI)
	/// </summary>
	[DataContract]
	public class AssetManagementServiceOverviewDTO : BaseLongDTO
	{
        /// <summary>
        /// Name of the Windows service
        /// </summary>
        [DataMember]
		public virtual string ServiceName { get; set; }

        /// <summary>
        /// Caption
        /// </summary>
        [DataMember]
		public virtual string Caption { get; set; }

        /// <summary>
        /// Display name of the service
        /// </summary>
        [DataMember]
		public virtual string DisplayName { get; set; }

        /// <summary>
        /// Mode of service start
        /// </summary>
        [DataMember]
		public virtual string StartMode { get; set; }
    }
}
