/*
 * Serializable send kind holding a name and an active flag.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Support.RmaArea
{
    [DataContract]
    public class RmaSendKindDTO : BaseDTO
    {
        [DataMember] public string Name { get; set; }
        [DataMember] public bool IsActive { get; set; }
    }
}
