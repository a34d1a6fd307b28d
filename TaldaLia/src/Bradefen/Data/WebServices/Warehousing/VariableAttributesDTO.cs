/*
 * Configures up to three variable attributes and two lists, each a bool switch paired with a name
 * string.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Warehousing
{
    [DataContract]
    public class VariableAttributesDTO
    {
        /// <summary>
        /// Each switch and its name are separate members, so a name may be present while its switch
        /// is false, and the reverse.
        /// </summary>
        [DataMember]
        public bool VarAttribute1 { get; set; }
        [DataMember]
        public string VarAttributeName1 { get; set; }
        [DataMember]
        public bool VarAttribute2 { get; set; }
        [DataMember]
        public string VarAttributeName2 { get; set; }
        [DataMember]
        public bool VarAttribute3 { get; set; }
        [DataMember]
        public string VarAttributeName3 { get; set; }
        [DataMember]
        public bool UseList1 { get; set; }
        [DataMember]
        public string List1Name { get; set; }
        [DataMember]
        public bool UseList2 { get; set; }
        [DataMember]
        public string List2Name { get; set; }
    }
}
