/*
 * One key protector of a BitLocker volume, linked to its parent record by
 * AssetManagementBitlockerInformationI3D, with its type, optional key file name, recovery
 * password, timestamps and a deletion flag.
 */
using Bradefen.Interfaces.RMMMonitoring;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.Bitlocker.Enums;
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.DocuBoard.Bitlocker
{
    [DataContract]
    public class AssetManagementBitlockerInformationKeyProtectorDTO : BaseDTO
    {
        [DataMember]
        public int AssetManagementBitlockerInformationI3D { get; set; }
        [DataMember]
        public string KeyProtectorId { get; set; }
        [DataMember]
        public BitlockerKeyProtectorTypeEnum KeyProtectorType { get; set; }
        [DataMember]
        public string KeyFileName { get; set; }
        /// <summary>
        /// As a DataMember, the recovery password is serialized with every instance of this
        /// contract.
        /// </summary>
        [DataMember]
        public string RecoveryPassword { get; set; }
        [DataMember]
        public DateTime? CreatedAt { get; set; }
        [DataMember]
        public DateTime? ChangedAt { get; set; }
        [DataMember]
        public bool IsDeleted { get; set; }
    }
}
