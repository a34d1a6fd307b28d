using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.Processes.Survey;
namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    /// <summary>
    /// CryptedSurveyI3D is sent as an opaque string; this type neither encrypts nor decrypts it.
    /// </summary>
    [DataContract]
    public class SurveySendToRequest
    {
        /// <summary>
        /// Gets/Sets the container object which contains several i3ds
        /// </summary>
        [DataMember]
        public string CryptedSurveyI3D { get; set;}
        /// <summary>
        /// Gets/Sets the surveyProcessTemplate to send for the related survey to transfer 
        /// </summary>
        [DataMember]
        public SurveyProcessTemplateDTO SurveyTemplate { get; set; }
    }
}
