/*
 * Records one timeline entry: string ids for the entry and its owner, start and stop times, a
 * duration, group and machine names, a destination id, a note and the user it belongs to.
 */
using System;

namespace TaldaLia.Bradefen.WebServices.Entities.SupRemo
{
    [System.Runtime.Serialization.DataContractAttribute()]
    public class SupremoTimeLineDTO : BaseDTO
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Id
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OwnerId
        {
            get;
            set;
        }

        /// <summary>
        /// StartDate and StopDate are not nullable, so an unset value reads as DateTime.MinValue
        /// rather than null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DateTime StartDate
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public DateTime StopDate
        {
            get;
            set;
        }

        /// <summary>
        /// Duration is stored on its own and is not derived from StartDate and StopDate here, so
        /// whoever fills the entry has to keep it consistent with them.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Duration
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GroupName
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MachineName
        {
            get;
            set;
        }

        /// <summary>
        /// DestinationId is an int, while Id and OwnerId are strings.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DestinationId
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Note
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int UserI3D
        {
            get;
            set;
        }
    }
}
