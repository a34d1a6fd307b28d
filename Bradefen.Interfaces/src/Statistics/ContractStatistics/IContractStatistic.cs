/*
 * One row of a contract statistic: customer number, name and branch, the contract kind with its
 * short sign and count, and up to six adviser names.
 */
namespace Bradefen.Interfaces.Statistics.ContractStatistics
{
    public interface IContractStatistic : IBaseEntity
    {
        int CustomerNumber { get; set; }

        string CustomerName { get; set; }

        string BranchName { get; set; }

        string ContractKindName { get; set; }

        string ContractKindShortSign { get; set; }

        int ContractKindCount { get; set; }

        /// <summary>
        /// Advisers are held as six separate name fields rather than a list, so a seventh needs a
        /// new member.
        /// </summary>
        string Adviser1Name { get; set; }
        string Adviser2Name { get; set; }
        string Adviser3Name { get; set; }
        string Adviser4Name { get; set; }
        string Adviser5Name { get; set; }
        string Adviser6Name { get; set; }
    }
}
