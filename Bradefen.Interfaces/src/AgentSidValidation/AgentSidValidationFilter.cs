/*
 * Serializable filter carrying a single SID string for agent validation.
 */
namespace Bradefen.Interfaces.AgentSidValidation
{
    using System.Runtime.Serialization;

    [DataContract]
    public class AgentSidValidationFilter
    {
        [DataMember]
        public string SID { get; set; }
    }
}
