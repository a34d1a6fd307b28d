/*
 * Holds a text entry tied to an optional customer, with a nullable Standard flag and a nullable
 * CustomerOrigin. Every member except Text is a nullable value type.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System.ServiceModel;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.WebSuite.Administration.Settings
{
    [DataContract]
    public class WebHDQuestionDTO : BaseDTO
    {
        [DataMember]
        public int? CustomerI3D { get; set; }

        [DataMember]
        public string Text { get; set; }

        [DataMember]
        public bool? Standard { get; set; }

        [DataMember]
        public int? CustomerOrigin { get; set; }
    }
}
