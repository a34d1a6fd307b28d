/*
 * Request body pairing an account I3D with a list of account-type-to-account DTOs; an omitted list
 * arrives as null.
 */
using TaldaLia.Bradefen.WebServices.Entities.Accounts;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    [DataContract]
    public class RemoveAccountTypeRequest
    {
        [DataMember]
        public int AccountI3D { get; set; }
        [DataMember]
        public List<AccountTypeToAccountDTO> AccountTypes { get; set; }
    }
}
