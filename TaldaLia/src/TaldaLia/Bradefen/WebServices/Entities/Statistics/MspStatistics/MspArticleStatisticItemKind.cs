/*
 * Data-contract enum of three statistic item kinds, numbered 0 to 2 by declaration order.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Statistics.MspStatistics
{
    [DataContract]
    public enum MspArticleStatisticItemKind
    {
        [EnumMember] ContractPayment,
        [EnumMember] ServiceUsage,
        [EnumMember] DirectSales
    }
}
