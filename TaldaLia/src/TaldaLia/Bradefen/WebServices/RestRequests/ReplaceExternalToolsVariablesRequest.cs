/*
 * Request body with a text string and variable data, whose type comes from the external tools
 * entities namespace.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    [DataContract]
    public class ReplaceExternalToolsVariablesRequest
    {
        [DataMember]
        public string Text { get; set; }
        [DataMember]
        public Entities.ExternalTools.VariableData VariableData { get; set; }
    }
}
