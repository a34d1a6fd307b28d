/*
 * Holds a customer integer and a contract integer as plain settable properties.
 */
namespace Bradefen.Host.RestRequests
{
    public class GetMasterDataListFromContractRequest
    {
        public int CustomerI3D { get; set; }
        public int ContractI3D { get; set; }
    }
}
