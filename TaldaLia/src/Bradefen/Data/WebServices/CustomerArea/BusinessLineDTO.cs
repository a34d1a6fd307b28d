/*
 * A serializable data contract that adds a single name string to what it inherits from BaseDTO.
 */
namespace Bradefen.Data.WebServices.CustomerArea
{
    using System.Runtime.Serialization;
    using TaldaLia.Bradefen.WebServices.Entities;

    [DataContract]
    public class BusinessLineDTO : BaseDTO
    {
        [DataMember]
        public string Name { get; set; }
    }
}
