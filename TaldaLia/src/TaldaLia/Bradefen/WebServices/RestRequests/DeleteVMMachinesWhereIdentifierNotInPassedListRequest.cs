/*
 * Gives a VM host I3D and a list of machine identifier strings, matching the
 * delete-where-not-in-list operation the type is named for.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Bradefen.Interfaces.Monitoring.Nable;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    [DataContract]
    public class DeleteVMMachinesWhereIdentifierNotInPassedListRequest
    {
        [DataMember]
        public int VmHostI3D { get; set; }
        
        [DataMember]
        public List<string> VmMachineIdentifierList { get; set; }
    }
}
