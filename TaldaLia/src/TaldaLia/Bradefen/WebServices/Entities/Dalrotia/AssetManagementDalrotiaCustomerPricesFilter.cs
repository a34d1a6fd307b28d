/*
 * Filters by record identifiers and by customer identifiers; each list has no initializer and
 * stays null unless set.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Dalrotia;

[DataContract]
public class AssetManagementDalrotiaCustomerPricesFilter
{
    #region Properties
    [DataMember]
    public List<int> I3Ds { get; set; }

    [DataMember]
    public List<int> CustomerI3Ds { get; set; }
    #endregion Properties
}
