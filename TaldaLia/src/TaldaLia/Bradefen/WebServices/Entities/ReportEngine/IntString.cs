/*
 * Pairs an int Key with a string Value in a serializable data contract; Value starts as null.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.ReportEngine
{
    [DataContract]
    public class IntString
    {
        [DataMember]
        public int Key
        {
            get;
            set;
        }

        [DataMember]
        public string Value
        {
            get;
            set;
        }


    }
}
