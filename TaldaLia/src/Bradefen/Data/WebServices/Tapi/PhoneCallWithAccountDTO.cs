/*
 * Adds to a PhoneCallDTO the related account, contact and employee previews. Each is a separate
 * reference and may be null.
 */
using TaldaLia.Bradefen.WebServices.Entities.Accounts;
using Bradefen.Data.WebServices.Administration.Employees;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Tapi
{
    [DataContract]
    public class PhoneCallWithAccountDTO : PhoneCallDTO
    {
        [DataMember]
        public AccountPreviewDTO Account { get; set; }

        [DataMember]
        public AccountAddressContactDTO Contact { get; set; }

        [DataMember]
        public EmployeePreviewDTO Employee { get; set; }
    }
}
