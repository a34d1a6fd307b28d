/*
 * Data-contract enum choosing where an inserted contract article goes: after the same article, at
 * the end, or at a selected location.
 */
using System.Runtime.Serialization;
namespace Bradefen.Interfaces.Sales.CustomerAssets.Contracts.Settings
{
    [DataContract]
    public enum InsertContractArticleInContractLocation
    {
        [EnumMember]
        AfterSameArticle,
        [EnumMember]
        AtTheEnd,
        [EnumMember]
        AtSelectedLocation
    }
}
