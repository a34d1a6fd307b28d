/*
 * Carries one contract-statistic row: customer number and name, branch, the contract kind's name,
 * short sign and count, and six adviser names kept as separate strings rather than a list. The
 * class implements IContractStatistic.
 */
using Bradefen.Interfaces.Statistics.ContractStatistics;

namespace Bradefen.Data.Entities.Statistics.ContractStatistics
{
    public class ContractStatistic : BaseEntity, IContractStatistic
    {
        public int CustomerNumber { get; set; }
        public string CustomerName { get; set; }
        public string BranchName { get; set; }
        public string ContractKindName { get; set; }
        public string ContractKindShortSign { get; set; }
        public int ContractKindCount { get; set; }
        public string Adviser1Name { get; set; }
        public string Adviser2Name { get; set; }
        public string Adviser3Name { get; set; }
        public string Adviser4Name { get; set; }
        public string Adviser5Name { get; set; }
        public string Adviser6Name { get; set; }
    }
}
