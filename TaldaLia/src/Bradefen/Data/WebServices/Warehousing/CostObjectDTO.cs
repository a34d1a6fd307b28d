/*
 * Holds a cost object for transfer: an integer state plus a number and a description, both stored
 * as text.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Warehousing
{
    [DataContract]
    public class CostObjectDTO : TaldaLia.Bradefen.WebServices.Entities.BaseDTO
    {
        [DataMember]
        public int State { get; set; }        
        [DataMember]
        public string Number { get; set; }
        [DataMember]
        public string Description { get; set; }
    }
}
