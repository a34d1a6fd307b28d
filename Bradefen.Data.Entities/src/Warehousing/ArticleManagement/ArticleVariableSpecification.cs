namespace Bradefen.Data.Entities.Warehousing.ArticleManagement
{
    /// <summary>
    /// ArticleVariableSpecification
    /// </summary>
    public class ArticleVariableSpecification : BaseEntity
    {
        /// <summary>
        /// ArticleI3D
        /// </summary>
        public virtual int ArticleI3D { get; set; }

        /// <summary>
        /// Designation
        /// </summary>
        public virtual string Designation { get; set; }

        /// <summary>
        /// Value
        /// </summary>
        public virtual string Value { get; set; }

        /// <summary>
        /// Unit
        /// </summary>
        public virtual string Unit { get; set; }

        /// <summary>
        /// State
        /// </summary>
        public virtual bool? State { get; set; }
    }
}
