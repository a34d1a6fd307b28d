/*
 * Wraps a single employee count so ManagementInfoDataDTO can carry it as its own contract member.
 */
namespace TaldaLia.Bradefen.WebServices.Entities.Statistics.Sales.ManagementInfo
{
    [System.Runtime.Serialization.DataContractAttribute()]
    public class EmployeeCountDTO
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Employees
        {
            get;
            set;
        }

    }
}
