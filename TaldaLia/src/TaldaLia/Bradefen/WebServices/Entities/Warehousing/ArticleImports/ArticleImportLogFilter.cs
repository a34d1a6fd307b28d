/*
 * Serializable filter for article import log entries by import I3Ds, start date, states and owner.
 * Both constructors leave the two lists empty rather than null; the date-taking one chains to the
 * parameterless one first.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Warehousing.ArticleImports
{
    [DataContract]
    public class ArticleImportLogFilter
    {
        [DataMember]
        public List<Int32> ArticleImportI3Ds { get; set; }

        [DataMember]
        public Nullable<DateTime> SinceDate { get; set; }

        [DataMember]
        public List<ArticleImportLogState> State_s { get; set; }

        [DataMember]
        public ArticleImportOwner ImportOwner { get; set; }

        public ArticleImportLogFilter(Nullable<DateTime> sinceDate)
            : this()
        {
            this.SinceDate = sinceDate;
        }

        public ArticleImportLogFilter()
        {
            // DataContractSerializer skips constructors, so a deserialized filter can still have
            // null lists.
            ArticleImportI3Ds = new List<Int32>();
            State_s = new List<ArticleImportLogState>();
        }
    }
}
