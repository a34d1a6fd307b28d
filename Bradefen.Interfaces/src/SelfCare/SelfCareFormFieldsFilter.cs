/*
 * Data contract selecting self-care form fields by field ids and form ids, plus a nullable
 * HasAnswer flag that can be left unset.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.SelfCare
{
    [DataContract]
    public class SelfCareFormFieldsFilter
    {
        /// <summary>
        /// Optional
        /// </summary>
        [DataMember]
        public List<int> SelfCareFormFieldI3Ds { get; set; }

        [DataMember]
        public List<int> SelfCareFormI3Ds { get; set; }
        [DataMember]
        public bool? HasAnswer { get; set; }

    }
}
