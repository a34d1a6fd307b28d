/*
 * Password-management entry that links a customer, a type and a keyword record to an asset item,
 * with a comment.
 */
using System;

namespace Bradefen.Data.Entities.PasswordManagementArea
{
    /// <summary>
    /// PasswordManagement ist Passwortverwaltung
    /// </summary>
    [Serializable]
    public class PasswordManagement : DBEntity
    {
        public virtual int CustomerI3D{ get; set; }

        public virtual int PasswordManagementTypeI3D { get; set; }

        public virtual int PasswordManagementKeywordI3D { get; set; }

        /// <summary>
        /// Read together with AssetItemType, which is kept as text.
        /// </summary>
        public virtual int AssetItemI3D { get; set; }

        public virtual string AssetItemType { get; set; }

        public virtual string Comment { get; set; }
    }
}
