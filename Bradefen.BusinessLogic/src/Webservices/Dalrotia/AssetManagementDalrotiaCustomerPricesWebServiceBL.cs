/*
 * Forwards Dalrotia customer price requests to AssetManagementDalrotiaCustomerPricesBL, one new
 * instance per call on the inherited Session. Save and query map DTOs to entities and back, then
 * build the reply with FromResult from the mapped data and the business result, while the delete
 * returns the business result as is.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Dalrotia;
using Bradefen.Data.Entities.Dalrotia;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.Dalrotia;
using TaldaLia.Bradefen.WebServices.Entities.Dalrotia;

namespace Bradefen.BusinessLogic.WebServices.Dalrotia
{
    public class AssetManagementDalrotiaCustomerPricesWebServiceBL : BaseBL
    {
        public AssetManagementDalrotiaCustomerPricesWebServiceBL(DAOSession session)
            : base(session)
        {
        }

        public async Task<Result<AssetManagementDalrotiaCustomerPricesDTO>> SaveOrUpdateDalrotiaCustomerPrices(AssetManagementDalrotiaCustomerPricesDTO price)
        {
            var result = await new AssetManagementDalrotiaCustomerPricesBL(Session).SaveOrUpdateDalrotiaCustomerPrices(ObjectMapper.Map<AssetManagementDalrotiaCustomerPricesDTO, AssetManagementDalrotiaCustomerPrices>(price));

            // Only result.Data is mapped; FromResult then pairs it with the original result, so
            // the reply carries the saved price from the business layer rather than the incoming
            // one.
            return Result<AssetManagementDalrotiaCustomerPricesDTO>.FromResult(ObjectMapper.Map<AssetManagementDalrotiaCustomerPrices, AssetManagementDalrotiaCustomerPricesDTO>(result.Data), result);
        }

        public async Task<Result<List<AssetManagementDalrotiaCustomerPricesDTO>>> GetDalrotiaCustomerPricesByFilter(AssetManagementDalrotiaCustomerPricesFilter filter)
        {
            var result = await new AssetManagementDalrotiaCustomerPricesBL(Session).GetDalrotiaCustomerPricesByFilter(filter);

            // Same pattern as the save: the entity list is mapped on its own and combined with the
            // business result by FromResult.
            return Result<List<AssetManagementDalrotiaCustomerPricesDTO>>.FromResult(ObjectMapper.Map<List<AssetManagementDalrotiaCustomerPrices>, List<AssetManagementDalrotiaCustomerPricesDTO>>(result.Data), result);
        }

        public async Task<Result<List<int>>> DeleteDalrotiaCustomerPricesByFilter(AssetManagementDalrotiaCustomerPricesFilter filter)
        {
            var result = await new AssetManagementDalrotiaCustomerPricesBL(Session).DeleteDalrotiaCustomerPricesByFilter(filter);
            // The List<int> result holds no entities, so it is returned without mapping.
            return result;
        }
    }
}
