/*
 * Filters Azure Active Directory users by lists of ids, customers, customer sites and e-mail
 * addresses.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.Azure.Filter;

[DataContract]
public class AzureUserActiveDirectoryFilter
{
    #region Properties

    [DataMember]
    public List<int> I3Ds { get; set; }

    [DataMember]
    public List<int> CustomerI3Ds { get; set; }

    [DataMember]
    public List<int> CustomerSiteI3Ds { get; set; }

    /// <summary>
    /// Named in the singular, unlike the other members, but still a list.
    /// </summary>
    [DataMember]
    public List<string> Email { get; set; }

    #endregion
}
