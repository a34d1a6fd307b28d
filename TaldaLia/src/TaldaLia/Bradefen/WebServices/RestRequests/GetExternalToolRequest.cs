/*
 * Request body describing an external tool by name, path, location and parameter strings plus two
 * integer codes.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    [DataContract]
    public class GetExternalToolRequest
    {
        /// <summary>
        /// These initializers equal the type defaults, so the values are null or 0 whether or not
        /// the serializer runs them.
        /// </summary>
        [DataMember]
        public string Name { get; set; } = null;
        [DataMember]
        public string Path { get; set; } = null;
        [DataMember]
        public string Location { get; set; } = null;
        [DataMember]
        public string Parameter { get; set; } = null;
        [DataMember]
        public int SuccessAction { get; set; } = 0;
        [DataMember]
        public int Status { get; set; } = 0;
    }
}
