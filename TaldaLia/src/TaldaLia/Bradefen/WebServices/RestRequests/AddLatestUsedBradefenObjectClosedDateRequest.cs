/*
 * Identifies a latest-used object by its I3D, object kind and latest-used kind, and carries an
 * updated caption to store with it.
 */
namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    #region using

    using global::Bradefen.Data.Entities.MyBradefen;
    using global::Bradefen.Interfaces;

    #endregion

    public class AddLatestUsedBradefenObjectClosedDateRequest
    {
        public int ObjectI3D { get; set; }

        public BradefenObjectKindNumeric ObjectKind { get; set; }

        public LatestUsedBradefenObjectKind Kind { get; set; }

        public string UpdatedCaption { get; set; }
    }
}
