/*
 * Describes one counter reading for an article: identifying text fields, plus a count and the date
 * of that count.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.RiverDivo
{
    [DataContract]
    public class RiverConnectionClickCounterDTO : BaseDTO
    {
        #region Properties

        [DataMember]
        public string Barcode
        {
            get;
            set;
        }

        [DataMember]
        public string Description
        {
            get;
            set;
        }

        [DataMember]
        public string ArticleCode
        {
            get;
            set;
        }


        [DataMember]
        public string CustomerCounter
        {
            get;
            set;
        }

        [DataMember]
        public int CounterState
        {
            get;
            set;
        }

        /// <summary>
        /// CounterStateDate is not nullable, so an unset date reads as DateTime.MinValue rather
        /// than null.
        /// </summary>
        [DataMember]
        public DateTime CounterStateDate
        {
            get;
            set;
        }
        #endregion
    }
}
