/*
 * Data contract pairing one customer, by CustomerI3D, with the list of password manager category
 * I3D values to save for it.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests.PasswordManager;

[DataContract(Name = nameof(SaveOrUpdatePasswordManagerCustomerCategoriesRequest))]
public class SaveOrUpdatePasswordManagerCustomerCategoriesRequest
{
    [DataMember]
    public int CustomerI3D { get; set; }
    [DataMember]
    public IList<int> CategoryI3Ds { get; set; }
}
