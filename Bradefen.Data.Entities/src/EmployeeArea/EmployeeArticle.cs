/*
 * Two serializable shapes for an article code assigned to an employee. The first holds full user
 * and article objects. The second holds plain keys plus InternalCompanyEK.
 */
using System;

using Bradefen.Data.Entities.Administration;
using Bradefen.Data.Entities.Warehousing;
using Bradefen.Interfaces.EmployeeArea;

namespace Bradefen.Data.Entities.EmployeeArea
{
    [Serializable]
    public class EmployeeArticle : PersistedEntity
    {
        public int I3D { get; set; }

        public string Code { get; set; }

        public bool Default { get; set; }

        public AppUser AppUser { get; set; }

        public Article Article { get; set; }

        public EmployeeSpecialArticleKind? SpecialArticleKind { get; set; }

        /// <summary>
        /// Returns Code, so a bound list shows the code. A null Code gives a null string.
        /// </summary>
        public override string ToString ( )
        {
            return Code;
        }
    }

    /// <summary>
    /// Keeps keys instead of object references, and derives from BaseEntity rather than
    /// PersistedEntity.
    /// </summary>
    [Serializable]
    public class EmployeeArticle2 : BaseEntity
    {

        public int EmployeeI3D { get; set; }

        public string Code { get; set; }

        public int ArticleI3D { get; set; }

        public bool Default { get; set; }

        public decimal InternalCompanyEK { get; set; }

        public EmployeeSpecialArticleKind? SpecialArticleKind { get; set; }


    }
}
