/*
 * Data contract listing the I3D values of the custom properties to delete.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Host.RestRequests
{
    [DataContract]
    public class DeleteCustomPropertyRequest
    {
        [DataMember]
        public List<int> PropertyI3Ds { get; set; }
    }
}
