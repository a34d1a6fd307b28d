/*
 * Holds optional criteria for selecting hotline custom items and is marked as a data contract, so
 * each member is serialized. Every member except the two strings is a nullable int or bool, so an
 * unset member is null rather than zero or false.
 */
using System.Runtime.Serialization;

namespace Bradefen.BusinessLogic.Accounts.HotlineArea
{
    [DataContract]
    public class HotlineCustomItemFilter
    {
        [DataMember]
        public int? I3D
        {
            get;
            set;
        }

        [DataMember]
        public string Name
        {
            get;
            set;
        }

        /// <summary>
        /// Kept separate from Name, and the class links the two in no way, so a caller may set
        /// either, both or neither.
        /// </summary>
        [DataMember]
        public string ExactName
        {
            get;
            set;
        }

        [DataMember]
        public int? HotlineCustomCategoryI3D
        {
            get;
            set;
        }

        [DataMember]
        public bool? IsActive
        {
            get;
            set;
        }

        [DataMember]
        public int? CustomerI3D
        {
            get;
            set;
        }

        [DataMember]
        public int? EditorI3D
        {
            get;
            set;
        }
    }
}
