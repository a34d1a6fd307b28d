/*
 * Data-contract enum whose single member, MspArticleStatistic (0), names a cacheable table.
 */
using System.Runtime.Serialization;
namespace TaldaLia.Bradefen.WebServices.Entities.Services
{
    [DataContract]
    public enum CacheAvailableTables
    {
        [EnumMember] MspArticleStatistic
    }
}
