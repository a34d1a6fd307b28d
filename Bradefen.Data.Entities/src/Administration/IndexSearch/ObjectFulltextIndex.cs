/*
 * Object counterpart of DocumentFulltextIndex: it holds indexed text for one business object,
 * identified by ObjectI3D together with its BradefenObjectKindNumeric Kind.
 */
using Bradefen.Interfaces;

namespace Bradefen.Data.Entities.Administration.IndexSearch
{
    /// <summary>
    /// Comment for ObjectFulltextIndex
    /// </summary>
    public class ObjectFulltextIndex : BaseLongEntity
    {
        #region public Fields

        public virtual string TextValue { get; set; }

        public virtual int ObjectI3D { get; set; }

        public virtual BradefenObjectKindNumeric Kind { get; set; }

        #endregion public Fields
    }
}
