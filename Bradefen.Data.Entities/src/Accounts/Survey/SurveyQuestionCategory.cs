namespace Bradefen.Data.Entities.Accounts.Survey
{
    public class SurveyQuestionCategory : BaseEntity
    {
		/// <summary>
        /// The name of the category
        /// </summary>
        public virtual string Name { get; set; }

		/// <summary>
        /// The description
        /// </summary>
        public virtual string Description { get; set; }

		/// <summary>
        /// The color
        /// </summary>
        public virtual string Color { get; set; }

		/// <summary>
        /// If TRUE, then this category is deactivated
        /// </summary>
        public virtual bool IsDeactivated { get; set; }

		/// <summary>
        /// If TRUE, then this category is deleted
        /// </summary>
        public virtual bool IsDeleted { get; set; }
    }
}
