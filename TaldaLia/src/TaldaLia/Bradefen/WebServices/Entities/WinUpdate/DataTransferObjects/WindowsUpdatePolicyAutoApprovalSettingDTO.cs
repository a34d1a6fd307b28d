/*
 * Holds the automatic approval part of one Windows Update policy, linked to it by PolicyI3D,
 * together with an Office update flag. Five severity tiers (Critical, Important, Moderate, Low and
 * Other) each get an AutoApprovalSettings value. Each tier is matched by name with a nullable
 * minimum age in days further down.
 */
using TaldaLia.Bradefen.WebServices.Entities.WinUpdate.Enums.Policy;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.WinUpdate.DataTransferObjects
{
    [DataContract]
    public class WindowsUpdatePolicyAutoApprovalSettingDTO : BaseDTO
    {
        [DataMember]
        public int PolicyI3D { get; set; }

        [DataMember]
        public bool UpdateOffice { get; set; }

        [DataMember]
        public AutoApprovalSettings Critical { get; set; }

        [DataMember]
        public AutoApprovalSettings Important { get; set; }

        [DataMember]
        public AutoApprovalSettings Moderate { get; set; }

        [DataMember]
        public AutoApprovalSettings Low { get; set; }

        [DataMember]
        public AutoApprovalSettings Other { get; set; }

        /// <summary>
        /// Each MinAgeDays value pairs with the AutoApprovalSettings member of the same prefix,
        /// such as CriticalMinAgeDays with Critical. Being nullable, any tier's age can be left
        /// unset independently of the others.
        /// </summary>
        [DataMember]
        public int? CriticalMinAgeDays { get; set; }

        [DataMember]
        public int? ImportantMinAgeDays { get; set; }

        [DataMember]
        public int? ModerateMinAgeDays { get; set; }

        [DataMember]
        public int? LowMinAgeDays { get; set; }

        [DataMember]
        public int? OtherMinAgeDays { get; set; }
    }
}
