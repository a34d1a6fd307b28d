/*
 * Data-contract enum naming two updatable products with fixed values 0 and 1.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Updates
{
    [DataContract]
    public enum UpdatableProduct
    {
        [EnumMember]
        OutlookAddIn = 0,
        [EnumMember]
        ServiceBoard = 1,
    }
}
