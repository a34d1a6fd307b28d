using System;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Administration.FileManagement
{
    /// <summary>
    /// Document page data transfer object
    /// </summary>
    [Serializable]
    [DataContract]
    public class DocPagesDTO : BaseDTO
    {
        #region Properties

        /// <summary>
        /// Gets or sets the I owner doc.
        /// </summary>
        /// <value>The I owner doc.</value>
        [DataMember]
        public Int32 OwnerDoc
        {
            // OwnerDoc holds the I3D of the document this page belongs to.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the F data.
        /// </summary>
        /// <value>The F data.</value>
        [DataMember]
        public Byte[] Data
        {
            // Raw page image bytes.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the I page SIZE.
        /// </summary>
        /// <value>The I page SIZE.</value>
        [DataMember]
        public Int32? PageSize
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the I DPI.
        /// </summary>
        /// <value>The I DPI.</value>
        [DataMember]
        public Int32? Dpi
        {
            // Nullable, so a page without a stored resolution has no Dpi value.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the I status.
        /// </summary>
        /// <value>The I status.</value>
        [DataMember]
        public Int32? Status
        {
            get;
            set;
        }

        #endregion
    }
}
