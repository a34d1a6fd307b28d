/*
 * Keeps two nullable float prices for one customer, one per server and one per workstation.
 */
namespace Bradefen.Data.Entities.Dalrotia
{
    public class AssetManagementDalrotiaCustomerPrices : BaseEntity
    {
        public virtual int CustomerI3D { get; set; }

        public virtual float? DalrotiaPriceForCustomerPerServer { get; set; }
        public virtual float? DalrotiaPriceForCustomerPerWorkstation { get; set; }
    }
}
