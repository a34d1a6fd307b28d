/*
 * Serializable filter that selects application users by a list of PersonalI3D values.
 */
namespace Bradefen.Interfaces.Administration.User
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [DataContract]
    public class AppUserFilter
    {
        [DataMember]
        public List<int> PersonalI3D { get; set; }
    }
}
