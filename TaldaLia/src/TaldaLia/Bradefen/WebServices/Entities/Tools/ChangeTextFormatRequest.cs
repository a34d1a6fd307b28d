/*
 * Request data naming a text and the TextFormat it should be converted into, both serialized as
 * data members.
 */
using System.Runtime.Serialization;
using Bradefen.Interfaces.Tools;

namespace TaldaLia.Bradefen.WebServices.Entities.Tools
{
    [DataContract]
    public class ChangeTextFormatRequest
    {
        [DataMember]
        public string Text { get; set; }

        [DataMember]
        public TextFormat TargetFormat { get; set; }
    }
}
