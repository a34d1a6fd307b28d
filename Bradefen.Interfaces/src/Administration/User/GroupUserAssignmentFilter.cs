/*
 * Serializable filter for group-user assignments, with separate integer lists for assignment I3Ds,
 * user I3Ds and group I3Ds.
 */
namespace Bradefen.Interfaces.Administration.User
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [DataContract]
    public class GroupUserAssignmentFilter
    {
        [DataMember]
        public List<int> I3Ds { get; set; }

        [DataMember]
        public List<int> UserI3Ds { get; set; }

        [DataMember]
        public List<int> GroupI3Ds { get; set; }
    }
}
