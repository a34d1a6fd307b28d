/*
 * Carries size and item statistics for one mailbox, linked by ExMailboxI3D and listed under
 * AssetManagementExMailboxDTO.
 */
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;
using Bradefen.Interfaces.Monitoring.AssetManagement;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementExMailboxStatisticDTO : BaseDTO
    {
        [DataMember]
        public virtual int ExMailboxI3D { get; set; }
        [DataMember]
        public string DatabaseName { get; set; }
        [DataMember]
        public string DisplayName { get; set; }
        [DataMember]
        public string IdentityValue { get; set; }
        /// <summary>
        /// ItemCount is nullable while TotalItemSize is a plain double, so an unset size arrives as
        /// 0 rather than null.
        /// </summary>
        [DataMember]
        public virtual int? ItemCount { get; set; }
        [DataMember]
        public double TotalItemSize { get; set; }
    }
}
