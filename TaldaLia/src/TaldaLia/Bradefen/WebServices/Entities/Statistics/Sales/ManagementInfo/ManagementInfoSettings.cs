/*
 * Carries the day and optional month for a management info request; Day is a plain int and reads 0
 * when unset, while Month can be null.
 */
namespace TaldaLia.Bradefen.WebServices.Entities.Statistics.Sales.ManagementInfo
{
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ManagementInfoSettings
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Day
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? Month
        {
            get;
            set;
        }
    }
}
