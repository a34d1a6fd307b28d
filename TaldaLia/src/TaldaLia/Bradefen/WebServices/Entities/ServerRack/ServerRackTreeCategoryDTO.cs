/*
 * Top level of the rack template tree, holding only a name of its own.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.ServerRack
{
    [DataContract()]
    public class ServerRackTreeCategoryDTO : BaseDTO
    {
        [DataMember()]
        public string Name { get; set; }

    }
}
