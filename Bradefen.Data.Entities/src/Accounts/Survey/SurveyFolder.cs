namespace Bradefen.Data.Entities.Accounts.Survey
{
    /// <summary>
    /// Folders nest through ParentFolderI3D, and this class sets no depth limit.
    /// </summary>
    public class SurveyFolder : BaseEntity
    {
        /// <summary>
        /// The name of the folder
        /// </summary>
        public virtual string Name { get; set; }
		
		/// <summary>
        /// The ID (I3D) of the parent folder, NULL if it is not a subfolder
        /// </summary>
        public virtual int? ParentFolderI3D { get; set; }
    }
}
