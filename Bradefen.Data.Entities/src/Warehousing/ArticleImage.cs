/*
 * Stores up to four images for an article as raw byte arrays, each paired with its own extension
 * string.
 */
namespace Bradefen.Data.Entities.Warehousing
{
    public class ArticleImage : BaseEntity
    {
        /// <summary>
        /// ArticleI3D is nullable, so a record can exist without an article id and carry only
        /// ManufacturerCode.
        /// </summary>
        public virtual int? ArticleI3D { get; set; }
        public virtual string ManufacturerCode { get; set; }
        public virtual byte[] Image1 { get; set; }
        public virtual string Image1Extension { get; set; }
        public virtual byte[] Image2 { get; set; }
        public virtual string Image2Extension { get; set; }
        public virtual byte[] Image3 { get; set; }
        public virtual string Image3Extension { get; set; }
        public virtual byte[] Image4 { get; set; }
        public virtual string Image4Extension { get; set; }
    }
}
