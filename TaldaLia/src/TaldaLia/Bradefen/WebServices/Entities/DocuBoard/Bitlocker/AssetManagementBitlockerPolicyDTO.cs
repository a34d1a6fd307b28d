/*
 * Defines a BitLocker policy as a named set of choices: action, protection kind, algorithm and
 * volumes to encrypt, plus flags for a fallback passphrase, saving recovery data to AD, automatic
 * TPM handling, partition creation with an optional restart, and a hardware test.
 */
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.Bitlocker.Enums;
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.DocuBoard.Bitlocker
{
    [DataContract]
    public class AssetManagementBitlockerPolicyDTO : BaseDTO
    {
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string Description { get; set; }
        [DataMember]
        public BitlockerPolicyAction Action { get; set; }
        [DataMember]
        public BitlockerPolicyProtectionKind ProtectionKind { get; set; }
        [DataMember]
        public bool FallbackPassphrase { get; set; }
        /// <summary>
        /// The serialized member name is taken from the property name Algortihm as it stands, so
        /// renaming the property changes the contract.
        /// </summary>
        [DataMember]
        public BitlockerPolicyAlgortihm Algortihm { get; set; }
        [DataMember]
        public BitlockerPolicyVolumesToEncrypt VolumesToEncrypt { get; set; }
        [DataMember]
        public bool SaveRecoveryToAd { get; set; }
        [DataMember]
        public bool AutoTpm { get; set; }
        [DataMember]
        public bool CreateBitlockerPartition { get; set; }
        [DataMember]
        public bool RestartAfterCreatePartition { get; set; }
        [DataMember]
        public bool DoHardwareTest { get; set; }
    }
}
