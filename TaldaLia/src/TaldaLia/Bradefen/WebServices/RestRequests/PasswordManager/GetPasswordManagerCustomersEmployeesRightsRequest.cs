/*
 * Data contract holding two I3D lists, customers and employees, whose password manager rights are
 * requested together in one call.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests.PasswordManager;

[DataContract(Name = nameof(GetPasswordManagerCustomersEmployeesRightsRequest))]
public class GetPasswordManagerCustomersEmployeesRightsRequest
{
    [DataMember]
    public IList<int> CustomerI3Ds { get; set; }
    [DataMember]
    public IList<int> EmployeeI3Ds { get; set; }
}
