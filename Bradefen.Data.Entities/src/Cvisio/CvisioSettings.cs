namespace Bradefen.Data.Entities.Cvisio
{
    /// <summary>
    /// Generic settings to web and object capture
    /// </summary>
    public class CvisioSettings : BaseEntity
    {
        /// <summary>
        /// Api URL to web caputure. Possible values:
        /// 1. NULL (url not set)
        /// 2. a string that contains an URL without "/api/" folder at the end.
        /// </summary>
        public virtual string Url { get; set; }
        /// <summary>
        /// Token for api access
        /// </summary>
        public virtual string Token { get; set; }
        /// <summary>
        /// Tells you if credentials are active or not
        /// </summary>
        public virtual bool IsActive { get; set; }
    }
}
