/*
 * Describes an object to add to the latest-used list: its caption, I3D, object kind and
 * latest-used kind, plus a start and an end time.
 */
namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    #region using

    using System;
    using global::Bradefen.Data.Entities.MyBradefen;
    using global::Bradefen.Interfaces;

    #endregion

    public class AddLatestUsedBradefenObjectRequest
    {
        public string Caption { get; set; }

        public int ObjectI3D { get; set; }

        public BradefenObjectKindNumeric ObjectKind { get; set; }

        public LatestUsedBradefenObjectKind LatestUsedBradefenObjectKind { get; set; }

        /// <summary>
        /// Start and End are nullable, so either may be sent without a value.
        /// </summary>
        public DateTime? Start { get; set; }

        public DateTime? End { get; set; }
    }
}
