/*
 * Holds full-text index text for one document, keyed by DocumentI3D, and it is built on
 * BaseLongEntity rather than BaseEntity.
 */
namespace Bradefen.Data.Entities.Administration.IndexSearch
{
    /// <summary>
    /// An fulltext entry
    /// </summary>
    public class DocumentFulltextIndex : BaseLongEntity
    {
        #region public Fields

        public virtual int DocumentI3D { get; set; }

        public virtual string TextValue { get; set; }

        #endregion public Fields
    }
}
