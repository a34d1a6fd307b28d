/*
 * Carries optional criteria for selecting hotline custom categories. It is a data contract, so all
 * four members are serialized.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.BusinessLogic.Accounts.HotlineArea
{
    [DataContract]
    public class HotlineCustomCategoryFilter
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

        [DataMember]
        public bool? IsActive
        {
            get;
            set;
        }

        /// <summary>
        /// Left null unless a caller assigns a list; no empty list is created.
        /// </summary>
        [DataMember]
        public List<int> CategoryI3Ds
        {
            get;
            set;
        }
    }
}
