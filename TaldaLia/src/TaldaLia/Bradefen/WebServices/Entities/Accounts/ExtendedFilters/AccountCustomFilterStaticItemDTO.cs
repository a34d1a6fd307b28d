/*
 * Names one entry of a custom account filter: the filter plus one account, address and contact by
 * key. All four keys are plain ints, so a missing one arrives as zero.
 */
#nullable disable
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedFilters
{
        [DataContract]
        public class AccountCustomFilterStaticItemDTO : BaseDTO
        {
                [DataMember]
                public int AccountCustomFilterI3D { get; set; }
                [DataMember]
                public int AccountI3D { get; set; }
                [DataMember]
                public int AccountAddressI3D { get; set; }
                [DataMember]
                public int AccountAddressContactI3D { get; set; }
        }
}
