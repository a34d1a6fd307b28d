/*
 * Stores one metadata entry for a document: the document's I3D, a DocumentMetaInformationType
 * together with a free TypeName, and the value, which is always kept as a string.
 */
using System;
using Bradefen.Interfaces.Administration.Documents;

namespace Bradefen.Data.Entities.Administration.FileManagement
{
    public class DocumentMetaInformation : Bradefen.Data.Entities.BaseEntity
    {
        #region Public Properties

        public virtual int DocumentI3D
        {
            get;
            set;
        }

        public virtual DocumentMetaInformationType Type
        {
            get;
            set;
        }

        public virtual string TypeName
        {
            get;
            set;
        }

        public virtual string Value
        {
            get;
            set;
        }
        #endregion
    }
}
