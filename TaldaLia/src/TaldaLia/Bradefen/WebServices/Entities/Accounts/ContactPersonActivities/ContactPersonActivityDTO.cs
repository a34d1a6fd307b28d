/*
 * Names one contact-person activity by four keys: customer, address, contact person and the
 * activity itself. All four are plain ints, so an unset key arrives as zero.
 */
#nullable disable
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Accounts.ContactPersonActivities
{
        [DataContract]
        public class ContactPersonActivityDTO : BaseDTO
        {
                [DataMember]
                public int CustomerI3D { get; set; }

                [DataMember]
                public int AddressI3D { get; set; }

                [DataMember]
                public int ContactPersonI3D { get; set; }

                [DataMember]
                public int ContactPersonActivityI3D { get; set; }
        }
}
