/*
 * Holds formatting settings for a text element; every field except Color is a nullable int, so a
 * value that was never set is null rather than zero.
 */
namespace Bradefen.Data.Entities.Administration.MasterData
{
    public class TextFormatting : BaseEntity
    {
        #region public Fields

        public virtual int? Bold { get; set; }

        public virtual int? Size { get; set; }

        public virtual int? LineBreak { get; set; }

        public virtual int? Visible { get; set; }

        /// <summary>
        /// 0=left, 1=center, 2=right
        /// </summary>
        public virtual int? Allignment { get; set; }

        public virtual int? OtherSize { get; set; }

        public virtual int Color { get; set; }

        #endregion public Fields
    }
}
