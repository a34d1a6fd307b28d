/*
 * Wraps one open post amount as a double, unlike the decimal amounts in the neighbouring
 * management info types.
 */
namespace TaldaLia.Bradefen.WebServices.Entities.Statistics.Sales.ManagementInfo
{
    [System.Runtime.Serialization.DataContractAttribute()]
    public class OpenPostsDTO
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double OpenPost
        {
            get;
            set;
        }

    }
}
