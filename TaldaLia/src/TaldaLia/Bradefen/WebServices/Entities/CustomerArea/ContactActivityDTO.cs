/*
 * Names one contact activity and holds its State as a plain int rather than an enum.
 */
using System.Runtime.Serialization;
using Bradefen.Interfaces.CustomerArea;

namespace TaldaLia.Bradefen.WebServices.Entities.CustomerArea
{
    [DataContract]
    public class ContactActivityDTO : BaseDTO
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public int State { get; set; }
    }
}
