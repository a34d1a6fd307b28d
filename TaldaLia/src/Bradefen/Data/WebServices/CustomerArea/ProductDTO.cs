/*
 * A serializable data contract that adds only a name string to BaseDTO.
 */
namespace Bradefen.Data.WebServices.CustomerArea
{
    using System.Runtime.Serialization;
    using TaldaLia.Bradefen.WebServices.Entities;

    [DataContract]
    public class ProductDTO : BaseDTO
    {
        [DataMember]
        public string Name { get; set; }
    }
}
