/*
 * Wraps a single module filter, and the data contract serializes only that marked member.
 */
using Bradefen.Interfaces.Modules;
using System.Runtime.Serialization;

namespace Bradefen.Host.RestRequests
{
    [DataContract]
    public class GetModulesRequest
    {
        [DataMember]
        public ModuleFilter Filter { get; set; }
    }
}
