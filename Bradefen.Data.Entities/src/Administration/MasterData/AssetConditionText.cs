namespace Bradefen.Data.Entities.Administration.MasterData
{
    /// <summary>
    /// This entity contains the description of an asset condition
    /// for each language, so that documents in foreign language
    /// can be created.
    /// </summary>
    public class AssetConditionText : BaseEntity
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the condition
        /// </summary>
        public virtual AssetCondition AssetCondition { get; set; }

        ///<summary>
        ///Gets or sets the corresponding Country
        /// </summary>
        public virtual Country Country { get; set; }

        ///<summary>
        ///Gets or sets the text
        /// </summary>
        public virtual string Text { get; set; }

        #endregion
    }
}
