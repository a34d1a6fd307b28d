/*
 * Per-customer prices for one server and one workstation; both are nullable floats, so a missing
 * price is sent apart from 0.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Dalrotia;

[DataContract]
public class AssetManagementDalrotiaCustomerPricesDTO : BaseDTO
{
    #region Properties
    [DataMember]
    public int CustomerI3D { get; set; }

    [DataMember]
    public float? DalrotiaPriceForCustomerPerServer { get; set; }

    [DataMember]
    public float? DalrotiaPriceForCustomerPerWorkstation { get; set; }
    #endregion
}
